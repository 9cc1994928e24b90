using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Resources {
	/// <summary>
	/// Contains the add, update and delete methods that pertain specifically to VEND.VENDMFGX objects.<para></para>
	/// <para>This is the VEND.VENDMFGX object file.</para>			
	/// 
	/// </summary>
	/// 
	[Serializable]
	public class VendorManufacturer : VendorManufacturerBase, IVendorManufacturer {
		
		#region Constructors
		
		/// <summary>
		/// Needed so the base default setup runs for new instances.
		/// </summary>
		public VendorManufacturer() : base(){ }
		/// <summary>
		/// Deserialization constructor; must stay, because the class is Serializable and the base
		/// rebuilds state from info.
		/// </summary>
		public VendorManufacturer(SerializationInfo info, StreamingContext context) : base(info, context){ }

		#endregion

		#region Implementation of IComponent

		#region Add, Update, and Delete Methods

		/// <summary>
		/// Adds a new record (Entity Instance), or multiple records in the event that the object has child collections of objects
		///  that require adding.  These multiple adds are executed in a transaction, it follows that
		///  an Add of many new records is an undoable, all or nothing proposition.
		/// If the add fails or an exception is thrown, the transaction is rolled back.
		/// </summary>
		/// <returns>Result object that represents the success or failure of the operation.</returns>
		public override Result Add( ) {
			Result oResult = Result.Success;
			// The same tag is passed to begin, commit and roll back, so the three calls pair up;
			// Add, Update and Delete each use their own tag.
			oResult = BeginTransaction("A_1031_1350");
			if (oResult.IsSuccess) {
				try{
					oResult = AddInternal();
					if (oResult.IsSuccess) {	
						// On success the result is replaced by the commit result, so a failed
						// commit is reported even though AddInternal succeeded.
						oResult = CommitTransaction("A_1031_1350");
					}else {
						// A failed AddInternal result is kept and the rollback result is appended
						// to it with +=, so the caller sees both the original failure and any
						// rollback problem.
						oResult += RollBackTransaction("A_1031_1350");
					}
				}catch(Exception oException) {
					// An exception is not rethrown; it is turned into a 2031 error Result after
					// the rollback, so callers must check IsSuccess rather than catch.
					oResult += RollBackTransaction("A_1031_1350");
					oResult += new Result(2031, ResultSeverity.Error, oException);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Updates the values of a current existing objects in the database, or multiple records in the event that the 
		///  object has child collections of objects that require updating.  These multiple saves are executed in a 
		///  transaction, it follows that an Update of many objects is an undoable, all or 
		///  nothing proposition.
		/// If the update fails or an exception is thrown, the transaction is rolled back.
		/// </summary>
		/// <returns>Result object that represents the success or failure of the operation.</returns>
		public override Result Update(){
			Result oResult = Result.Success;
			// A failed BeginTransaction skips the work entirely and its result is returned as is.
			oResult = BeginTransaction("U_1031_1350");
			if (oResult.IsSuccess) {
				try{
					oResult = UpdateInternal();
					if (oResult.IsSuccess) {	
						oResult = CommitTransaction("U_1031_1350");
					}else {
						oResult += RollBackTransaction("U_1031_1350");
					}
				}catch(Exception oException) {
					oResult += RollBackTransaction("U_1031_1350");
					// Update reports exceptions as 2032, so the caller can tell which operation
					// failed.
					oResult += new Result(2032, ResultSeverity.Error, oException);
				}
			}
			return oResult;
		}

		/// <summary>
		/// Deletes a record from the database based on the primary key, or multiple records in the event that the 
		///  object has child collections of objects that require deletion. These multiple deletions are executed in a 
		///  transaction, it follows that a deletion of many objects is an undoable, all or 
		///  nothing proposition.
		/// If the delete fails or an exception is thrown, the transaction is rolled back.
		/// </summary>
		/// <returns>Result object that represents the success or failure of the operation.</returns>
		public override Result Delete(){
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1031_1350");
			if (oResult.IsSuccess) {
				try{
					oResult = DeleteInternal();
					if (oResult.IsSuccess) {	
						oResult = CommitTransaction("D_1031_1350");
					}else {
						oResult += RollBackTransaction("D_1031_1350");
					}
				}catch(Exception oException) {
					oResult += RollBackTransaction("D_1031_1350");
					// Delete reports exceptions as 2033.
					oResult += new Result(2033, ResultSeverity.Error, oException);
				}
			}
			return oResult;
		}

		#endregion

		#endregion

	}
}
