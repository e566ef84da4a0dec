using System;

namespace MIVEVO.ValidationRules {

	/// <summary>
	/// One validation error of an entity: which property failed, why, and on which object.
	/// </summary>
	public interface IError {
		String TargetName { get; set; }
		ValidationException Exception { get; set; }
		Object Sender { get; set; }
	}
}
