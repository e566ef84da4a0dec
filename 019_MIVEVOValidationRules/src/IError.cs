/*
 * Error records which sender and target name produced a ValidationException, ValidateEventArgs
 * carries no data, and IEntityObject declares validation and by-name property access.
 */
using System;

namespace MIVEVO.ValidationRules {

	public class Error : IError {

		public String TargetName { get; set; }
		public ValidationException Exception { get; set; }
		public Object Sender { get; set; }

		/// <summary>
		/// Sender and TargetName start as empty strings rather than null, while Exception stays
		/// null.
		/// </summary>
		public Error() {
			Sender = String.Empty;
			TargetName = String.Empty;
			Exception = null;		
		}

		public Error(object sender, String targetName, ValidationException aException) {
			Sender = sender;
			TargetName = targetName;
			Exception = aException;		

		}
	}

	public class ValidateEventArgs : EventArgs {

		public ValidateEventArgs() { }

	}

	public interface IEntityObject {
		void Validate();
		void Validate(Object Data, String PropertyName);
		void FirePropertyChanged(String PropertyName);
		Object GetProperty(String PropertyName);
		void SetProperty(String PropertyName, Object value);	
	}


}
