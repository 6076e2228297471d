/*
 * Runs the wrapper once on the console. It first shows that a call made before the control exists
 * throws. It then creates the control, gives the analyzer object behind it a serial number and
 * readings, and reads them back through the wrapper between Open and Close.
 */
namespace AxGM8040XLib.Example
{
	using System;
	using System.Windows.Forms;
	using GM8040XLib;

	public static class Program
	{
		[STAThread]
		public static void Main()
		{
			AxGM8040x analyzerControl = new AxGM8040x();
			try
			{
				// The wrapper has no control object yet, so this call throws instead of returning
				// a code.
				analyzerControl.Open(1);
			}
			catch (AxHost.InvalidActiveXStateException e)
			{
				Console.WriteLine("Before the control exists: " + e.Message);
			}

			// Creates the control as the host's form would (stubs/ActiveXActivation.cs), then lets the
			// analyzer stand-in measure a few values.
			ActiveXActivation.CreateControl(analyzerControl);
			// GetOcx returns the object that CreateControl attached, so setting its fields decides
			// what the wrapper's getters read.
			GM8040xClass analyzer = (GM8040xClass)analyzerControl.GetOcx();
			analyzer.SerialNumber = "GM-2026-0815";
			// CO, CO2 and O2 are held in hundredths, so CO 15 reads back as 0.15 through
			// GetCODouble.
			analyzer.CO = 15;
			analyzer.CO2 = 1480;
			analyzer.HC = 96;
			analyzer.O2 = 42;
			analyzer.NO = 120;
			analyzer.RPM = 850;

			// The Cmd calls below return 0 only because this Open succeeds; they report an error
			// while the port is closed.
			Console.WriteLine("Open(1): " + analyzerControl.Open(1));
			Console.WriteLine("CmdGetSerialNumber: " + analyzerControl.CmdGetSerialNumber() + ", serial number: " + analyzerControl.GetSerialNumber());
			Console.WriteLine("CmdGetData: " + analyzerControl.CmdGetData());
			Console.WriteLine("CO: " + analyzerControl.GetCO() + ", CO2: " + analyzerControl.GetCO2() + ", HC: " + analyzerControl.GetHC() + ", O2: " + analyzerControl.GetO2() + ", NO: " + analyzerControl.GetNO() + ", RPM: " + analyzerControl.GetRPM());
			Console.WriteLine("CmdSetRTC: " + analyzerControl.CmdSetRTC(new DateTime(2026, 12, 13, 11, 30, 0)));
			Console.WriteLine("CmdGetRTC: " + analyzerControl.CmdGetRTC() + ", clock: " + analyzerControl.GetRTC().ToString("yyyy-MM-dd HH:mm:ss"));
			Console.WriteLine("Close: " + analyzerControl.Close());
		}
	}
}
