/*
 * Checks that the AxGM8040x wrapper passes calls through to the in-memory analyzer and returns the
 * analyzer's results. Most tests get a wrapper from Activated, which creates the control through
 * ActiveXActivation and opens port 1. They then set the analyzer's public fields or send commands
 * through the wrapper and read the values back with the wrapper's Get methods. Two tests build
 * their wrapper themselves: one shows that a wrapper with no control refuses calls, and one calls
 * DetachSink on a control that has no event sink.
 */
namespace AxGM8040XLib.Tests
{
	using System.Windows.Forms;
	using GM8040XLib;
	using Xunit;

	public class AxGM8040xTests
	{
		/// <summary>
		/// A fixed time lets stamps copied from the analyzer clock be compared exactly; the tests
		/// add days to it to tell one stamp from the next.
		/// </summary>
		private static readonly System.DateTime Clock = new System.DateTime(2026, 3, 14, 9, 26, 53);

		// A wrapper whose control was created the way the host's form creates it, and the analyzer behind it.
		private static AxGM8040x Activated(out GM8040xClass analyzer)
		{
			AxGM8040x wrapper = new AxGM8040x();
			ActiveXActivation.CreateControl(wrapper);
			analyzer = (GM8040xClass)wrapper.GetOcx();
			// Opening here lets every later Cmd call in a test return 0; without it, Send would
			// report the closed-port code.
			Assert.Equal(0, wrapper.Open(1));
			return wrapper;
		}

		/// <summary>
		/// DetachSink is protected in AxHost, so this subclass exposes it for the teardown test.
		/// </summary>
		private class TornDownWrapper : AxGM8040x
		{
			public void TearDown()
			{
				DetachSink();
			}
		}

		[Fact]
		public void CallBeforeTheControlExistsIsRefused()
		{
			AxGM8040x wrapper = new AxGM8040x();
			// CreateControl is never called, so the wrapper has no control object and the call
			// throws instead of returning an error code.
			Assert.Throws<AxHost.InvalidActiveXStateException>(() => wrapper.CmdGetData());
		}

		[Fact]
		public void ConnectOpensAndClosesThePort()
		{
			GM8040xClass analyzer;
			AxGM8040x wrapper = Activated(out analyzer);
			Assert.Equal(0, wrapper.CmdGetStatus());
			Assert.Equal(0, wrapper.GetLastCommError());
			Assert.Equal(0, wrapper.Close());
			// After Close, Send records the closed-port code, so both the command and
			// GetLastCommError give a nonzero value.
			Assert.NotEqual(0, wrapper.CmdGetStatus());
			Assert.NotEqual(0, wrapper.GetLastCommError());
			// A port number below 1 is refused before the port is opened, so it stays closed and
			// the next command still fails.
			Assert.NotEqual(0, wrapper.Open(0));
			Assert.NotEqual(0, wrapper.CmdGetStatus());
		}

		[Fact]
		public void IdentifyReadsIdCodeReleaseAndSerialNumber()
		{
			GM8040xClass analyzer;
			AxGM8040x wrapper = Activated(out analyzer);
			analyzer.IdCode = 8040;
			analyzer.SwRelease = 312;
			analyzer.ReleaseDate = new System.DateTime(2024, 5, 2);
			analyzer.SerialNumber = "SN-0042";
			// The Cmd calls here only check that the port is open. The Get calls return the fields
			// set above, which shows the values pass through the wrapper unchanged.
			Assert.Equal(0, wrapper.CmdGetIdCode());
			Assert.Equal(8040, wrapper.GetIdCode());
			Assert.Equal(0, wrapper.CmdGetSwRelease());
			Assert.Equal(312, wrapper.GetSwRelease());
			Assert.Equal(new System.DateTime(2024, 5, 2), wrapper.GetReleaseDate());
			Assert.Equal(0, wrapper.CmdGetSerialNumber());
			Assert.Equal("SN-0042", wrapper.GetSerialNumber());
		}

		[Fact]
		public void MeasureReadsGasesAndEngineData()
		{
			GM8040xClass analyzer;
			AxGM8040x wrapper = Activated(out analyzer);
			analyzer.RPM = 850;
			analyzer.EngineTemp = 88;
			analyzer.AuxiliaryTemp = 31;
			analyzer.NO = 120;
			analyzer.CO = 15;
			analyzer.CO2 = 1480;
			analyzer.HC = 96;
			analyzer.O2 = 42;
			analyzer.O2Voltage = 450;
			analyzer.PressAtm = 1013;
			// Only channel 2 is set; a channel missing from the dictionary reads as 0.
			analyzer.AuxChannels[2] = 77;
			Assert.Equal(0, wrapper.CmdGetData());
			Assert.Equal(850, wrapper.GetRPM());
			Assert.Equal(88, wrapper.GetEngineTemp());
			Assert.Equal(31, wrapper.GetAuxiliaryTemp());
			Assert.Equal(120, wrapper.GetNO());
			Assert.Equal(15, wrapper.GetCO());
			Assert.Equal(1480, wrapper.GetCO2());
			Assert.Equal(96, wrapper.GetHC());
			Assert.Equal(42, wrapper.GetO2());
			Assert.Equal(450, wrapper.GetO2Voltage());
			Assert.Equal(1013, wrapper.GetPressAtm());
			Assert.Equal(77, wrapper.GetAuxChannel(2));
			// The Double getters divide by 100: CO 15 gives 0.15, CO2 1480 gives 14.8 and O2 42
			// gives 0.42. Floating-point division is correctly rounded, so exact equality with the
			// literals holds.
			Assert.Equal(0.15, wrapper.GetCODouble());
			Assert.Equal(14.8, wrapper.GetCO2Double());
			Assert.Equal(0.42, wrapper.GetO2Double());
		}

		[Fact]
		public void ClockIsSetReadAndReset()
		{
			GM8040xClass analyzer;
			AxGM8040x wrapper = Activated(out analyzer);
			// The reset value is read first rather than written out, so the test does not depend
			// on which time a reset restores.
			System.DateTime initial = wrapper.GetRTC();
			Assert.Equal(0, wrapper.CmdSetRTC(Clock));
			Assert.Equal(0, wrapper.CmdGetRTC());
			Assert.Equal(Clock, wrapper.GetRTC());
			Assert.Equal(0, wrapper.CmdResetRTC());
			Assert.Equal(initial, wrapper.GetRTC());
		}

		[Fact]
		public void CalibrateSetsConcentrationsAndStampsTheCalibrationDate()
		{
			GM8040xClass analyzer;
			AxGM8040x wrapper = Activated(out analyzer);
			Assert.Equal(0, wrapper.CmdSetGasConcentration(1, 3500));
			Assert.Equal(0, wrapper.CmdSetGasConcentration(2, 140000));
			// CmdGetGasConcentration only checks the port; GetGasConcentration reads each channel
			// back from what CmdSetGasConcentration stored.
			Assert.Equal(0, wrapper.CmdGetGasConcentration(1));
			Assert.Equal(3500, wrapper.GetGasConcentration(1));
			Assert.Equal(140000, wrapper.GetGasConcentration(2));
			// Zero, Span and SpanNO each stamp the last calibration date from the analyzer clock.
			// The clock moves one day before each command, so each assertion proves that command
			// wrote the date.
			wrapper.CmdSetRTC(Clock);
			Assert.Equal(0, wrapper.CmdZero());
			Assert.Equal(0, wrapper.CmdGetProcDates());
			Assert.Equal(Clock, wrapper.GetLastCalDate());
			wrapper.CmdSetRTC(Clock.AddDays(1));
			Assert.Equal(0, wrapper.CmdSpan(1, 1, 1));
			Assert.Equal(Clock.AddDays(1), wrapper.GetLastCalDate());
			wrapper.CmdSetRTC(Clock.AddDays(2));
			Assert.Equal(0, wrapper.CmdSpanNO());
			Assert.Equal(Clock.AddDays(2), wrapper.GetLastCalDate());
		}

		[Fact]
		public void LeakAndLambdaTestsRun()
		{
			GM8040xClass analyzer;
			AxGM8040x wrapper = Activated(out analyzer);
			wrapper.CmdSetRTC(Clock);
			Assert.Equal(0, wrapper.CmdLeakTest());
			Assert.Equal(0, wrapper.CmdGetProcDates());
			Assert.Equal(Clock, wrapper.GetLastLeakTestDate());
			// CmdLambdaTest only checks the port, so 0 shows the command went through.
			Assert.Equal(0, wrapper.CmdLambdaTest(1));
		}

		[Fact]
		public void ThresholdsKeepTheirOrder()
		{
			GM8040xClass analyzer;
			AxGM8040x wrapper = Activated(out analyzer);
			// Three distinct values show that minimum, new minimum and maximum each reach their
			// own getter and are not swapped.
			Assert.Equal(0, wrapper.CmdSetThresholds(100, 200, 900));
			Assert.Equal(0, wrapper.CmdGetThresholds());
			Assert.Equal(100, wrapper.GetO2VMin());
			Assert.Equal(200, wrapper.GetO2VMinNew());
			Assert.Equal(900, wrapper.GetO2VMax());
		}

		[Fact]
		public void ModeDisplayAndOutputsAreSet()
		{
			GM8040xClass analyzer;
			AxGM8040x wrapper = Activated(out analyzer);
			Assert.Equal(0, wrapper.CmdSetMode(3));
			Assert.Equal(3, wrapper.GetMode());
			Assert.Equal(0, wrapper.CmdDspSetMode(2));
			// The wrapper has no getter for the display mode, so it is read from the analyzer's
			// field.
			Assert.Equal(2, analyzer.DisplayMode);
			// Bit trace: setting output 0 gives 1, setting output 3 gives 1 | 8 = 9, and clearing
			// output 0 gives 9 & ~1 = 8.
			wrapper.CmdSetOut(0, 1);
			Assert.Equal(0, wrapper.CmdSetOut(3, 1));
			Assert.Equal(9, wrapper.GetIoStatus());
			wrapper.CmdSetOut(0, 0);
			Assert.Equal(8, wrapper.GetIoStatus());
		}

		[Fact]
		public void StatusAndErrorWordsAreReadAndCleared()
		{
			GM8040xClass analyzer;
			AxGM8040x wrapper = Activated(out analyzer);
			analyzer.ProcStep = 4;
			analyzer.TimeLeft = 30;
			analyzer.StatusWord = 0x11;
			analyzer.ProcError = 5;
			analyzer.SysErrorWord = 0x21;
			analyzer.DataInputErrorWord = 0x42;
			analyzer.CpuErrorWord = 0x84;
			analyzer.LastNakError = 6;
			// Mode 2 is set so that the reset's clearing of the mode shows at the end. ProcStep,
			// TimeLeft, StatusWord and LastNakError are not cleared by CmdResetSystem and are not
			// checked after it.
			wrapper.CmdSetMode(2);
			Assert.Equal(0, wrapper.CmdGetStatus());
			Assert.Equal(4, wrapper.GetProcStep());
			Assert.Equal(30, wrapper.GetTimeLeft());
			Assert.Equal(0x11, wrapper.GetStatusWord());
			Assert.Equal(0, wrapper.CmdGetError());
			Assert.Equal(5, wrapper.GetProcError());
			Assert.Equal(0x21, wrapper.GetSysErrorWord());
			Assert.Equal(0x42, wrapper.GetDataInputErrorWord());
			Assert.Equal(0x84, wrapper.GetCpuErrorWord());
			Assert.Equal(6, wrapper.GetLastNakError());
			Assert.Equal(0, wrapper.CmdResetSystem());
			Assert.Equal(0, wrapper.GetProcError());
			Assert.Equal(0, wrapper.GetSysErrorWord());
			Assert.Equal(0, wrapper.GetDataInputErrorWord());
			Assert.Equal(0, wrapper.GetCpuErrorWord());
			Assert.Equal(0, wrapper.GetMode());
		}

		[Fact]
		public void AboutBoxReachesTheControl()
		{
			GM8040xClass analyzer;
			AxGM8040x wrapper = Activated(out analyzer);
			wrapper.ShowAboutBox();
			// A count of exactly 1 shows that one ShowAboutBox call reached the analyzer's
			// AboutBox once.
			Assert.Equal(1, analyzer.AboutBoxRequests);
		}

		[Fact]
		public void TeardownWithoutASinkDoesNotThrow()
		{
			TornDownWrapper wrapper = new TornDownWrapper();
			ActiveXActivation.CreateControl(wrapper);
			// The test passes if no exception is thrown: CreateControl attaches no event sink, so
			// DetachSink runs with none attached.
			wrapper.TearDown();
		}
	}
}
