// Stand-in for the GM8040x ActiveX control and the exhaust-gas analyzer behind it, which are the
// maker's and can't be had here. It keeps the analyzer's state in memory: a caller sets what the unit
// measures and what it is through the public fields, and the commands store what they set.
namespace GM8040XLib
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Unlike the tlbimp class, which is ComImport and makes COM create the registered control,
	/// this class is not ComImport and runs its own bodies in memory. Its Guid only serves
	/// ActiveXActivation, which matches it against the wrapper's CLSID.
	/// </summary>
	[Guid("e752b6c5-a038-11d8-b60a-00e04c9582bd")]
	public class GM8040xClass : _DGM8040x
	{
		private const System.Int16 PortClosed = 1;
		private const System.Int16 PortRefused = 2;
		private static readonly System.DateTime InitialRTC = new System.DateTime(2000, 1, 1);

		// What the analyzer measures; CO, CO2 and O2 in hundredths.
		public System.Int32 RPM, EngineTemp, AuxiliaryTemp, NO, CO, CO2, HC, O2, O2Voltage, PressAtm;
		public Dictionary<System.Int16, System.Int16> AuxChannels = new Dictionary<System.Int16, System.Int16>();
		// What the analyzer is.
		public System.Int16 IdCode, SwRelease;
		public System.DateTime ReleaseDate;
		public System.String SerialNumber;
		// Status and error words.
		public System.Int16 ProcStep, TimeLeft, ProcError, SysErrorWord, StatusWord, DataInputErrorWord, CpuErrorWord, LastNakError;
		// What the analyzer's display shows, and how many About box requests arrived.
		public System.Int16 DisplayMode;
		public System.Int32 AboutBoxRequests;

		private System.Boolean portOpen;
		private System.Int16 lastCommError;
		private System.DateTime rtc = InitialRTC;
		private System.DateTime lastCalDate, lastLeakTestDate;
		private System.Int16 mode;
		private System.Int32 ioStatus;
		private System.Int32 o2VMin, o2VMinNew, o2VMax;
		private Dictionary<System.Int16, System.Int32> gasConcentrations = new Dictionary<System.Int16, System.Int32>();

		// Sends a command: it goes through only while the port is open, and then runs its action.
		private System.Int16 Send(Action command)
		{
			lastCommError = portOpen ? (System.Int16)0 : PortClosed;
			if (portOpen && command != null)
			{
				command();
			}
			return lastCommError;
		}

		public void AboutBox()
		{
			AboutBoxRequests++;
		}
		public System.Int16 CmdGetIdCode()
		{
			return Send(null);
		}
		public System.Int16 GetIdCode()
		{
			return IdCode;
		}
		public System.Int16 CmdSetGasConcentration(System.Int16 nChannel, System.Int32 nValue)
		{
			return Send(() => gasConcentrations[nChannel] = nValue);
		}
		public System.Int16 CmdSetRTC(System.DateTime datetime)
		{
			return Send(() => rtc = datetime);
		}
		public System.Int16 CmdResetRTC()
		{
			return Send(() => rtc = InitialRTC);
		}
		public System.Int16 CmdGetData()
		{
			return Send(null);
		}
		public System.Int32 GetRPM()
		{
			return RPM;
		}
		public System.Int32 GetEngineTemp()
		{
			return EngineTemp;
		}
		public System.Int32 GetAuxiliaryTemp()
		{
			return AuxiliaryTemp;
		}
		public System.Int32 GetNO()
		{
			return NO;
		}
		public System.Int16 GetAuxChannel(System.Int16 nChannel)
		{
			System.Int16 value;
			AuxChannels.TryGetValue(nChannel, out value);
			return value;
		}
		public System.Int32 GetCO()
		{
			return CO;
		}
		public double GetCODouble()
		{
			return CO / 100.0;
		}
		public System.Int32 GetCO2()
		{
			return CO2;
		}
		public double GetCO2Double()
		{
			return CO2 / 100.0;
		}
		public System.Int32 GetHC()
		{
			return HC;
		}
		public System.Int32 GetO2()
		{
			return O2;
		}
		public double GetO2Double()
		{
			return O2 / 100.0;
		}
		public System.Int32 GetO2Voltage()
		{
			return O2Voltage;
		}
		public System.Int32 GetPressAtm()
		{
			return PressAtm;
		}
		public System.Int16 CmdZero()
		{
			return Send(() => lastCalDate = rtc);
		}
		public System.Int16 CmdSpanNO()
		{
			return Send(() => lastCalDate = rtc);
		}
		public System.Int16 CmdLeakTest()
		{
			return Send(() => lastLeakTestDate = rtc);
		}
		public System.Int16 CmdLambdaTest(System.Int16 nProbeType)
		{
			return Send(null);
		}
		public System.Int16 CmdSpan(System.Int16 fHC, System.Int16 fCO, System.Int16 fCO2)
		{
			return Send(() => lastCalDate = rtc);
		}
		public System.Int16 CmdSetOut(System.Int16 nOut, System.Int16 fState)
		{
			return Send(() => ioStatus = fState != 0 ? ioStatus | (1 << nOut) : ioStatus & ~(1 << nOut));
		}
		public System.Int16 CmdDspSetMode(System.Int16 nMode)
		{
			return Send(() => DisplayMode = nMode);
		}
		public System.Int16 GetLastNakError()
		{
			return LastNakError;
		}
		public System.Int16 GetLastCommError()
		{
			return lastCommError;
		}
		public System.Int16 Open(System.Int16 nPort)
		{
			if (nPort < 1)
			{
				return PortRefused;
			}
			portOpen = true;
			return 0;
		}
		public System.Int16 Close()
		{
			portOpen = false;
			return 0;
		}
		public System.Int16 CmdGetStatus()
		{
			return Send(null);
		}
		public System.Int16 GetMode()
		{
			return mode;
		}
		public System.Int16 GetProcStep()
		{
			return ProcStep;
		}
		public System.Int16 GetSysErrorWord()
		{
			return SysErrorWord;
		}
		public System.Int16 GetStatusWord()
		{
			return StatusWord;
		}
		public System.Int16 GetIoStatus()
		{
			return (System.Int16)ioStatus;
		}
		public System.Int16 GetTimeLeft()
		{
			return TimeLeft;
		}
		public System.Int16 CmdSetMode(System.Int16 nMode)
		{
			return Send(() => mode = nMode);
		}
		public System.Int16 CmdGetError()
		{
			return Send(null);
		}
		public System.Int16 GetDataInputErrorWord()
		{
			return DataInputErrorWord;
		}
		public System.Int16 GetCpuErrorWord()
		{
			return CpuErrorWord;
		}
		public System.Int16 GetProcError()
		{
			return ProcError;
		}
		public System.Int16 CmdResetSystem()
		{
			return Send(() =>
			{
				ProcError = SysErrorWord = DataInputErrorWord = CpuErrorWord = mode = 0;
			});
		}
		public System.Int16 CmdGetSwRelease()
		{
			return Send(null);
		}
		public System.Int16 GetSwRelease()
		{
			return SwRelease;
		}
		public System.DateTime GetReleaseDate()
		{
			return ReleaseDate;
		}
		public System.Int16 CmdGetSerialNumber()
		{
			return Send(null);
		}
		public System.String GetSerialNumber()
		{
			return SerialNumber;
		}
		public System.Int16 CmdGetRTC()
		{
			return Send(null);
		}
		public System.DateTime GetRTC()
		{
			return rtc;
		}
		public System.Int16 CmdGetGasConcentration(System.Int16 nChannel)
		{
			return Send(null);
		}
		public System.Int32 GetGasConcentration(System.Int16 nChannel)
		{
			System.Int32 value;
			gasConcentrations.TryGetValue(nChannel, out value);
			return value;
		}
		public System.Int16 CmdGetProcDates()
		{
			return Send(null);
		}
		public System.DateTime GetLastCalDate()
		{
			return lastCalDate;
		}
		public System.DateTime GetLastLeakTestDate()
		{
			return lastLeakTestDate;
		}
		public System.Int16 CmdGetThresholds()
		{
			return Send(null);
		}
		public System.Int16 CmdSetThresholds(System.Int32 nO2VMin, System.Int32 nO2VMinNew, System.Int32 nO2VMax)
		{
			return Send(() =>
			{
				o2VMin = nO2VMin;
				o2VMinNew = nO2VMinNew;
				o2VMax = nO2VMax;
			});
		}
		public System.Int32 GetO2VMin()
		{
			return o2VMin;
		}
		public System.Int32 GetO2VMinNew()
		{
			return o2VMinNew;
		}
		public System.Int32 GetO2VMax()
		{
			return o2VMax;
		}
	}
}
