using System.Runtime.InteropServices;
using System.Threading;

namespace PDFCreator
{
	internal sealed partial class __clsPDFCreator_EventProvider
	{
		/// <summary>
		/// Unadvises every sink still advised and releases the connection point, as the last remove
		/// does, so the next add runs Init again. With nothing advised it does nothing.
		/// </summary>
		private void Finalize()
		{
			Monitor.Enter(this);
			try
			{
				if (this.m_ConnectionPoint != null)
				{
					foreach (__clsPDFCreator_SinkHelper helper in this.m_aEventSinkHelpers)
					{
						this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(this.m_ConnectionPoint);
					this.m_ConnectionPoint = null;
					this.m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}
	}
}
