// Stand-in for Torrimex.Toolkit's ExceptionManager, which is not to be had:
// it publishes an exception by writing it to System.Diagnostics.Trace as an error.
using System;
using System.Diagnostics;

namespace Torrimex.Toolkit.ExceptionManagement
{
	/// <summary>
	/// Publishes the exceptions that are caught and not thrown on.
	/// </summary>
	public static class ExceptionManager
	{
		public static void Publish( Exception exception )
		{
			Trace.TraceError( exception.ToString() );
		}
	}
}
