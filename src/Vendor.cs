/*
 * Wraps each add, update and delete in a named transaction: it begins the transaction, runs the
 * matching internal operation, commits on success, and rolls back on failure or exception. If
 * beginning the transaction fails, the operation is skipped and that result is returned.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

namespace Welririx.Resources
    {
    #region Partial

	#region Vendor
    [Serializable()]
	public class Vendor : VendorBase, IVendor 
		{

        public Vendor() : base() {}
        /// <summary>
        /// Deserialization constructor; all restoring is left to the base class.
        /// </summary>
        public Vendor(SerializationInfo info, StreamingContext context) : base(info, context) {} 
        
#region Public Methods

		// Add an entry to the table
		public override Result Add()
			{
			Result result = Result.Success;

			// The same transaction name must be passed to commit and rollback.
			result = BeginTransaction("A_1031_1348");
			if (result.IsSuccess)
				{
				try
					{
					result = AddInternal();
					if (result.IsSuccess)
                        {
						// Commit replaces the result, so success reports the commit's outcome.
						result = CommitTransaction("A_1031_1348");
                        }
					else
						{
						// Using += keeps the failed add result and appends the rollback outcome.
						result += RollBackTransaction("A_1031_1348");
						}
					}
				catch (Exception e)
					{
					result += RollBackTransaction("A_1031_1348");
					// Fatal code 2031 carries the exception; update and delete use 2032 and 2033.
					result += new Result(2031, ResultSeverity.Fatal, e);
					}
				}

			return result;
			}

		// Update an existing entry in the table
		public override Result Update()
			{
			Result result = Result.Success;

			result = BeginTransaction("U_1031_1348");
			if (result.IsSuccess)
				{
				try
					{
					result = UpdateInternal();
					if (result.IsSuccess)
						{
						result = CommitTransaction("U_1031_1348");
						}
					else 
						{
						result += RollBackTransaction("U_1031_1348");
						}
					}
				catch (Exception e)
					{
					result += RollBackTransaction("U_1031_1348");
					result += new Result(2032, ResultSeverity.Fatal, e);
					}
				}

			return result;
			}

		// Delete an entry from the database.
		public override Result Delete()
			{
			Result result = Result.Success;

			result = BeginTransaction("D_1031_1348");
			if (result.IsSuccess)
				{
				try
					{
					result = DeleteInternal();
					if (result.IsSuccess)
						{
						result = CommitTransaction("D_1031_1348");
						}
					else
						{
						result += RollBackTransaction("D_1031_1348");
						}
					}
				catch (Exception e)
					{
					result += RollBackTransaction("D_1031_1348");
					result += new Result(2033, ResultSeverity.Fatal, e);
					}
				}

			return result;
			}

#endregion
		}
	#endregion

	#endregion
}
