/*
 * Runs the add, update and delete of a vendor contact, each inside its own named transaction. Each
 * operation begins the transaction, calls the matching internal method, then commits on success or
 * rolls back on failure or exception, and returns the resulting Result.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Resources;

namespace Welririx.Resources
{
  /// <summary>
  /// VendorContact
  /// </summary>
  [Serializable]
  public class VendorContact : VendorContactBase
	{
		#region Constructors

		public VendorContact(): base()
		{
		}

		public VendorContact(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

        #region Public Overrides Methods
        public override Result Add()
		{
			Result result = Result.Success;
			// If the transaction fails to begin, AddInternal never runs and that failure is
			// returned unchanged.
			result = BeginTransaction("A_1031_1349");

			if (result.IsSuccess)
			{
				try
				{
                    result = AddInternal();

					if (result.IsSuccess)
					{
						// On success the commit result replaces the add result, so a failed commit
						// is what the caller sees.
						result = CommitTransaction("A_1031_1349");
					}
					else
					{
						// The += keeps the add failure and appends the rollback outcome to it.
						result += RollBackTransaction("A_1031_1349");
					}
				}
				catch (Exception theException)
				{
					// A thrown exception becomes a returned error: roll back first, then add code
					// 2031 carrying the exception. Update and Delete do the same with codes 2032
					// and 2033.
					result += RollBackTransaction("A_1031_1349");
					result += new Result(2031, ResultSeverity.Error, theException);
				}

			}
			return result;
		}

		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1031_1349");

			if (result.IsSuccess)
			{
				try
				{
                    result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1031_1349");
					}
					else
					{
						result += RollBackTransaction("U_1031_1349");
					}
				}
				catch (Exception theException)
				{
					result += RollBackTransaction("U_1031_1349");
					result += new Result(2032, ResultSeverity.Error, theException);
				}

			}
			return result;

		}

		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1031_1349");

			if (result.IsSuccess)
			{
				try
				{
                    result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1031_1349");
					}
					else
					{
						result += RollBackTransaction("D_1031_1349");
					}
				}
				catch (Exception theException)
				{
					result += RollBackTransaction("D_1031_1349");
					result += new Result(2033, ResultSeverity.Error, theException);
				}

			}
			return result;

		}
        #endregion
	}
}
