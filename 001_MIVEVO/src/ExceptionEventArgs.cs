/*
 * Event data that carries a single exception to the handlers of an error event.
 */
using System;

namespace MIVEVO
{
	public class ExceptionEventArgs : EventArgs 
	{
		public Exception aException;
	}
}
