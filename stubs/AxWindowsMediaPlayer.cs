// Stand-in for the Windows Media Player ActiveX control, which can't be had here (no COM):
// it plays nothing, and shows the URL it was given.
using System.Windows.Forms;

namespace AxWMPLib
{
	public class AxWindowsMediaPlayer : Label
	{
		public string URL {
			get { return Text; }
			set { Text = value; }
		}
	}
}
