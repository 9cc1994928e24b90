/*
 * Runs the inherited add, update and delete operations for a vendor attachment, each inside its
 * own named transaction. Each public method begins the transaction and runs the matching internal
 * operation from the base class. It commits on success, and rolls back when the operation fails or
 * throws. Both constructors only forward to the base, so the base handles rebuilding an instance
 * from serialized data.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Resources
{
	[Serializable]
	public class VendorAttachment : VendorAttachmentBase, IVendorAttachment
	{
		public VendorAttachment()
			: base()
		{
		}
		public VendorAttachment(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		} // constructor
		
		public override Result Add()
		{
			Result result = Result.Success;
			
			// Begin, commit and rollback all use the same label. If beginning fails, that Result
			// is returned and AddInternal never runs.
			result = BeginTransaction("A_1031_2876");
			
                       if ( result.IsSuccess )
                       {
                        	try
				{
					result = AddInternal();

					if (	result.IsSuccess)
					{
						// On success the commit outcome replaces the add outcome, so the caller
						// sees a failing commit.
						result = CommitTransaction("A_1031_2876");
					}
					else
					{
						// The rollback outcome is combined with the failure instead of replacing
						// it, which keeps the reason AddInternal failed.
						result += RollBackTransaction("A_1031_2876");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("A_1031_2876");
					// Code 2031 marks an exception during add. Update and Delete follow the same
					// pattern with 2032 and 2033.
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		

		public override Result Update()
		{
			Result result = Result.Success;
			
			// Uses the same begin, commit and rollback sequence as Add, under its own label.
			result = BeginTransaction("U_1031_2876");

                       if ( result.IsSuccess )
                       {
				try
				{
					result = UpdateInternal();
					
					if ( result.IsSuccess)
					{
						result = CommitTransaction("U_1031_2876");
					}
					else
					{
						result += RollBackTransaction("U_1031_2876");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1031_2876");
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
		

        public override Result Delete()
		{
			Result result = Result.Success;
			
			// Same sequence again, with the delete label.
			result = BeginTransaction("D_1031_2876");
			
                       if ( result.IsSuccess )
                       {
				try
				{
					result = DeleteInternal();
					
					if ( result.IsSuccess )
					{
						result = CommitTransaction("D_1031_2876");
					}
					else
					{
						result += RollBackTransaction("D_1031_2876");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1031_2876");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return result;
		}
	}
}
