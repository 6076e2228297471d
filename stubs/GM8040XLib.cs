// Stand-in for the interop assembly that tlbimp makes on Windows from the GM8040x control's type
// library, which is the control maker's and can't be had here. It declares only what the wrapper in
// src/ calls: the control's dispatch interface and its (empty) event interface.
namespace GM8040XLib
{
	/// <summary>
	/// Unlike the interface tlbimp generates, this one carries no Guid, InterfaceType or DispId
	/// attributes, so it is a plain .NET interface with no COM dispatch identity.
	/// </summary>
	public interface _DGM8040x
	{
		void AboutBox();
		System.Int16 CmdGetIdCode();
		System.Int16 GetIdCode();
		System.Int16 CmdSetGasConcentration(System.Int16 nChannel, System.Int32 nValue);
		System.Int16 CmdSetRTC(System.DateTime datetime);
		System.Int16 CmdResetRTC();
		System.Int16 CmdGetData();
		System.Int32 GetRPM();
		System.Int32 GetEngineTemp();
		System.Int32 GetAuxiliaryTemp();
		System.Int32 GetNO();
		System.Int16 GetAuxChannel(System.Int16 nChannel);
		System.Int32 GetCO();
		double GetCODouble();
		System.Int32 GetCO2();
		double GetCO2Double();
		System.Int32 GetHC();
		System.Int32 GetO2();
		double GetO2Double();
		System.Int32 GetO2Voltage();
		System.Int32 GetPressAtm();
		System.Int16 CmdZero();
		System.Int16 CmdSpanNO();
		System.Int16 CmdLeakTest();
		System.Int16 CmdLambdaTest(System.Int16 nProbeType);
		System.Int16 CmdSpan(System.Int16 fHC, System.Int16 fCO, System.Int16 fCO2);
		System.Int16 CmdSetOut(System.Int16 nOut, System.Int16 fState);
		System.Int16 CmdDspSetMode(System.Int16 nMode);
		System.Int16 GetLastNakError();
		System.Int16 GetLastCommError();
		System.Int16 Open(System.Int16 nPort);
		System.Int16 Close();
		System.Int16 CmdGetStatus();
		System.Int16 GetMode();
		System.Int16 GetProcStep();
		System.Int16 GetSysErrorWord();
		System.Int16 GetStatusWord();
		System.Int16 GetIoStatus();
		System.Int16 GetTimeLeft();
		System.Int16 CmdSetMode(System.Int16 nMode);
		System.Int16 CmdGetError();
		System.Int16 GetDataInputErrorWord();
		System.Int16 GetCpuErrorWord();
		System.Int16 GetProcError();
		System.Int16 CmdResetSystem();
		System.Int16 CmdGetSwRelease();
		System.Int16 GetSwRelease();
		System.DateTime GetReleaseDate();
		System.Int16 CmdGetSerialNumber();
		System.String GetSerialNumber();
		System.Int16 CmdGetRTC();
		System.DateTime GetRTC();
		System.Int16 CmdGetGasConcentration(System.Int16 nChannel);
		System.Int32 GetGasConcentration(System.Int16 nChannel);
		System.Int16 CmdGetProcDates();
		System.DateTime GetLastCalDate();
		System.DateTime GetLastLeakTestDate();
		System.Int16 CmdGetThresholds();
		System.Int16 CmdSetThresholds(System.Int32 nO2VMin, System.Int32 nO2VMinNew, System.Int32 nO2VMax);
		System.Int32 GetO2VMin();
		System.Int32 GetO2VMinNew();
		System.Int32 GetO2VMax();
	}

	public interface _DGM8040xEvents
	{
	}
}
