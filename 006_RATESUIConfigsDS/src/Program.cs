using System;
using System.Windows.Forms;
namespace RATES.UI.Configs.DS
{
	/// <summary>
	/// Configs_DS: the DS's settings program, beside the DS (065 writes it there); it shows the settings window,
	/// which reads and writes the DS's Config\ files beside this program.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Application.Run(new Frm_ConConfig());
		}
	}
}
