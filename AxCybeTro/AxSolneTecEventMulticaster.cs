using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace AxCybeTro
{
	/// <summary>
	/// Provides a management for events
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxSolneTecEventMulticaster
		: CybeTro._DSolneTecEvents
	{

		/// <summary>
		/// Link to the hosting wrapper; the event interface declares no members, so nothing is
		/// forwarded.
		/// </summary>
		private AxSolneTec parent;

		/// <summary>
		/// AxSolneTecEventMulticaster class constructor
		/// </summary>
		/// <param name="parent">External AxSolneTec class which hosts the ActiveX control</param>
		public AxSolneTecEventMulticaster(AxSolneTec parent)
		{
			// Stored without checks, so a null parent is kept as is.
			this.parent = parent;
		}


	}
}
