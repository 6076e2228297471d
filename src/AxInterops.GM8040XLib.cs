/*
 * Hosts a COM ActiveX control in a Windows Forms form and exposes the control's dispatch interface
 * as ordinary .NET methods. AxGM8040x derives from AxHost, which creates the COM object from the
 * class id. AxHost then calls AttachInterfaces, which stores the control's typed interface in ocx,
 * and CreateSink, which connects an AxGM8040xEventMulticaster to the control's event interface
 * through a connection point cookie. Each public wrapper method throws
 * InvalidActiveXStateException while ocx is null. Otherwise it forwards its arguments to the
 * same-named call on ocx and returns the result. DetachSink disconnects that cookie when AxHost
 * releases the event connection.
 */
namespace AxGM8040XLib
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Windows.Forms;

	/// <summary>
	/// DesignTimeVisible(true) lets the control be used in the forms designer. ClsidAttribute names
	/// the COM class, and the base constructor call passes the same GUID, so the two strings must
	/// be kept equal if either is changed.
	/// </summary>
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{e752b6c5-a038-11d8-b60a-00e04c9582bd}")]
	public class AxGM8040x : AxHost
	{
		/// <summary>
		/// Typed interface to the running COM control. It is null until AttachInterfaces succeeds,
		/// and every wrapper method tests it before use.
		/// </summary>
		private GM8040XLib._DGM8040x ocx = null;
		/// <summary>
		/// Sink object handed to the connection point in CreateSink and held here for as long as
		/// the connection lasts.
		/// </summary>
		private AxGM8040xEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle for the event connection made in CreateSink, which DetachSink disconnects. It
		/// stays null if CreateSink fails before assigning it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// Passes the class id, without braces, to AxHost, which uses it to create the COM
		/// instance. The instance is not reachable through ocx until AttachInterfaces has run.
		/// </summary>
		public AxGM8040x() : base("e752b6c5-a038-11d8-b60a-00e04c9582bd")
		{
			// Registers AboutBox with AxHost, so AxHost's about-box support reaches the COM
			// control's own AboutBox through this wrapper.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		public virtual void AboutBox()
		{
			// ocx is null before the COM object exists, or when the cast in AttachInterfaces
			// failed. The exception names the member and marks the call as a method invocation.
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}
		/// <summary>
		/// Neither the Cmd methods nor the Get methods keep any state in this wrapper. Any link
		/// between CmdGetIdCode and a later GetIdCode call is held inside the COM control.
		/// </summary>
		public virtual System.Int16 CmdGetIdCode()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdGetIdCode", AxHost.ActiveXInvokeKind.MethodInvoke);
			// The Int16 result is returned as the control produced it. The wrapper does not
			// interpret return codes, so callers must apply the control's own meaning to the
			// value.
			System.Int16 retVal = (System.Int16)(ocx.CmdGetIdCode());
			return retVal;
		}
		public virtual System.Int16 GetIdCode()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetIdCode", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetIdCode());
			return retVal;
		}
		/// <summary>
		/// Both arguments go to the control without checks. Range checking of nChannel and nValue,
		/// if there is any, is left to the control.
		/// </summary>
		public virtual System.Int16 CmdSetGasConcentration(System.Int16 nChannel, System.Int32 nValue)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdSetGasConcentration", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdSetGasConcentration(nChannel, nValue));
			return retVal;
		}
		/// <summary>
		/// The DateTime is passed on as is, with no time zone or range adjustment made here.
		/// </summary>
		public virtual System.Int16 CmdSetRTC(System.DateTime datetime)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdSetRTC", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdSetRTC(datetime));
			return retVal;
		}
		public virtual System.Int16 CmdResetRTC()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdResetRTC", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdResetRTC());
			return retVal;
		}
		public virtual System.Int16 CmdGetData()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdGetData", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdGetData());
			return retVal;
		}
		/// <summary>
		/// The Int32 getters follow the same check-then-forward pattern and return a 32-bit value
		/// unchanged.
		/// </summary>
		public virtual System.Int32 GetRPM()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetRPM", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetRPM());
			return retVal;
		}
		public virtual System.Int32 GetEngineTemp()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetEngineTemp", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetEngineTemp());
			return retVal;
		}
		public virtual System.Int32 GetAuxiliaryTemp()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetAuxiliaryTemp", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetAuxiliaryTemp());
			return retVal;
		}
		public virtual System.Int32 GetNO()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetNO", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetNO());
			return retVal;
		}
		/// <summary>
		/// nChannel is forwarded without validation, and the Int16 result comes back unchanged.
		/// </summary>
		public virtual System.Int16 GetAuxChannel(System.Int16 nChannel)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetAuxChannel", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetAuxChannel(nChannel));
			return retVal;
		}
		public virtual System.Int32 GetCO()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCO", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetCO());
			return retVal;
		}
		/// <summary>
		/// The double variants are separate calls on the control. They are not conversions of GetCO
		/// done here, and the wrapper applies no scaling between the two.
		/// </summary>
		public virtual double GetCODouble()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCODouble", AxHost.ActiveXInvokeKind.MethodInvoke);
			double retVal = (double)(ocx.GetCODouble());
			return retVal;
		}
		public virtual System.Int32 GetCO2()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCO2", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetCO2());
			return retVal;
		}
		public virtual double GetCO2Double()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCO2Double", AxHost.ActiveXInvokeKind.MethodInvoke);
			double retVal = (double)(ocx.GetCO2Double());
			return retVal;
		}
		public virtual System.Int32 GetHC()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetHC", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetHC());
			return retVal;
		}
		public virtual System.Int32 GetO2()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetO2", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetO2());
			return retVal;
		}
		public virtual double GetO2Double()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetO2Double", AxHost.ActiveXInvokeKind.MethodInvoke);
			double retVal = (double)(ocx.GetO2Double());
			return retVal;
		}
		public virtual System.Int32 GetO2Voltage()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetO2Voltage", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetO2Voltage());
			return retVal;
		}
		public virtual System.Int32 GetPressAtm()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetPressAtm", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetPressAtm());
			return retVal;
		}
		/// <summary>
		/// The parameterless Cmd methods only forward the call. Any wait or completion check after
		/// the call is up to the caller and the control.
		/// </summary>
		public virtual System.Int16 CmdZero()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdZero", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdZero());
			return retVal;
		}
		public virtual System.Int16 CmdSpanNO()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdSpanNO", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdSpanNO());
			return retVal;
		}
		public virtual System.Int16 CmdLeakTest()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdLeakTest", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdLeakTest());
			return retVal;
		}
		public virtual System.Int16 CmdLambdaTest(System.Int16 nProbeType)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdLambdaTest", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdLambdaTest(nProbeType));
			return retVal;
		}
		/// <summary>
		/// The three Int16 arguments are passed in the order fHC, fCO, fCO2. All share one type, so
		/// swapping them at a call site compiles but changes which value the control receives for
		/// each.
		/// </summary>
		public virtual System.Int16 CmdSpan(System.Int16 fHC, System.Int16 fCO, System.Int16 fCO2)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdSpan", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdSpan(fHC, fCO, fCO2));
			return retVal;
		}
		/// <summary>
		/// nOut and fState are forwarded positionally with no check on either value.
		/// </summary>
		public virtual System.Int16 CmdSetOut(System.Int16 nOut, System.Int16 fState)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdSetOut", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdSetOut(nOut, fState));
			return retVal;
		}
		/// <summary>
		/// CmdDspSetMode and CmdSetMode are distinct calls on the control. Each simply forwards its
		/// nMode argument.
		/// </summary>
		public virtual System.Int16 CmdDspSetMode(System.Int16 nMode)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdDspSetMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdDspSetMode(nMode));
			return retVal;
		}
		/// <summary>
		/// GetLastNakError and GetLastCommError return whatever error value the control last
		/// stored. The wrapper keeps no error state of its own.
		/// </summary>
		public virtual System.Int16 GetLastNakError()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLastNakError", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetLastNakError());
			return retVal;
		}
		public virtual System.Int16 GetLastCommError()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLastCommError", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetLastCommError());
			return retVal;
		}
		/// <summary>
		/// Open forwards nPort to the control. Nothing in this class tracks whether a port is open,
		/// so calling other methods before Open or after Close is handled only by the control.
		/// </summary>
		public virtual System.Int16 Open(System.Int16 nPort)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Open", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.Open(nPort));
			return retVal;
		}
		/// <summary>
		/// Close goes through the same null check as the other wrappers. Calling it after the COM
		/// object is gone throws rather than doing nothing.
		/// </summary>
		public virtual System.Int16 Close()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("Close", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.Close());
			return retVal;
		}
		public virtual System.Int16 CmdGetStatus()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdGetStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdGetStatus());
			return retVal;
		}
		public virtual System.Int16 GetMode()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetMode());
			return retVal;
		}
		public virtual System.Int16 GetProcStep()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetProcStep", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetProcStep());
			return retVal;
		}
		public virtual System.Int16 GetSysErrorWord()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetSysErrorWord", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetSysErrorWord());
			return retVal;
		}
		public virtual System.Int16 GetStatusWord()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetStatusWord", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetStatusWord());
			return retVal;
		}
		public virtual System.Int16 GetIoStatus()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetIoStatus", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetIoStatus());
			return retVal;
		}
		public virtual System.Int16 GetTimeLeft()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetTimeLeft", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetTimeLeft());
			return retVal;
		}
		/// <summary>
		/// nMode is forwarded unchanged. Allowed values, and what reading GetMode returns
		/// afterward, depend on the control.
		/// </summary>
		public virtual System.Int16 CmdSetMode(System.Int16 nMode)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdSetMode", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdSetMode(nMode));
			return retVal;
		}
		public virtual System.Int16 CmdGetError()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdGetError", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdGetError());
			return retVal;
		}
		public virtual System.Int16 GetDataInputErrorWord()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetDataInputErrorWord", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetDataInputErrorWord());
			return retVal;
		}
		public virtual System.Int16 GetCpuErrorWord()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetCpuErrorWord", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetCpuErrorWord());
			return retVal;
		}
		public virtual System.Int16 GetProcError()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetProcError", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetProcError());
			return retVal;
		}
		public virtual System.Int16 CmdResetSystem()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdResetSystem", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdResetSystem());
			return retVal;
		}
		public virtual System.Int16 CmdGetSwRelease()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdGetSwRelease", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdGetSwRelease());
			return retVal;
		}
		public virtual System.Int16 GetSwRelease()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetSwRelease", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.GetSwRelease());
			return retVal;
		}
		/// <summary>
		/// DateTime results are assigned directly from the interface, without the explicit cast
		/// used for numeric results.
		/// </summary>
		public virtual System.DateTime GetReleaseDate()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetReleaseDate", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.DateTime retVal = ocx.GetReleaseDate();
			return retVal;
		}
		public virtual System.Int16 CmdGetSerialNumber()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdGetSerialNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdGetSerialNumber());
			return retVal;
		}
		/// <summary>
		/// The string is returned exactly as received from the control.
		/// </summary>
		public virtual System.String GetSerialNumber()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetSerialNumber", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.String retVal = (System.String)(ocx.GetSerialNumber());
			return retVal;
		}
		public virtual System.Int16 CmdGetRTC()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdGetRTC", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdGetRTC());
			return retVal;
		}
		public virtual System.DateTime GetRTC()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetRTC", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.DateTime retVal = ocx.GetRTC();
			return retVal;
		}
		public virtual System.Int16 CmdGetGasConcentration(System.Int16 nChannel)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdGetGasConcentration", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdGetGasConcentration(nChannel));
			return retVal;
		}
		/// <summary>
		/// The Int32 result is returned unchanged, and nChannel is forwarded as given, just as in
		/// CmdGetGasConcentration.
		/// </summary>
		public virtual System.Int32 GetGasConcentration(System.Int16 nChannel)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetGasConcentration", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetGasConcentration(nChannel));
			return retVal;
		}
		public virtual System.Int16 CmdGetProcDates()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdGetProcDates", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdGetProcDates());
			return retVal;
		}
		public virtual System.DateTime GetLastCalDate()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLastCalDate", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.DateTime retVal = ocx.GetLastCalDate();
			return retVal;
		}
		public virtual System.DateTime GetLastLeakTestDate()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetLastLeakTestDate", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.DateTime retVal = ocx.GetLastLeakTestDate();
			return retVal;
		}
		public virtual System.Int16 CmdGetThresholds()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdGetThresholds", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdGetThresholds());
			return retVal;
		}
		/// <summary>
		/// The three Int32 thresholds are passed positionally. The wrapper does not check their
		/// order or how they relate to each other.
		/// </summary>
		public virtual System.Int16 CmdSetThresholds(System.Int32 nO2VMin, System.Int32 nO2VMinNew, System.Int32 nO2VMax)
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("CmdSetThresholds", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int16 retVal = (System.Int16)(ocx.CmdSetThresholds(nO2VMin, nO2VMinNew, nO2VMax));
			return retVal;
		}
		public virtual System.Int32 GetO2VMin()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetO2VMin", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetO2VMin());
			return retVal;
		}
		public virtual System.Int32 GetO2VMinNew()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetO2VMinNew", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetO2VMinNew());
			return retVal;
		}
		public virtual System.Int32 GetO2VMax()
		{
			if (ocx == null) throw new AxHost.InvalidActiveXStateException("GetO2VMax", AxHost.ActiveXInvokeKind.MethodInvoke);
			System.Int32 retVal = (System.Int32)(ocx.GetO2VMax());
			return retVal;
		}



		/// <summary>
		/// AxHost calls this to hook up events. It builds a multicaster bound to this host, and
		/// ConnectionPointCookie then finds the connection point for _DGM8040xEvents on ocx and
		/// attaches the sink to it. Any exception, including one caused by a null ocx, is swallowed
		/// and leaves cookie unassigned. The control then raises no events into this host, while
		/// the wrapper methods still work if ocx is set.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxGM8040xEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(GM8040XLib._DGM8040xEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// AxHost calls this when it releases the event connection. If CreateSink never assigned
		/// cookie, the resulting exception is caught here as well, so detaching does not throw.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// GetOcx returns the underlying COM object, and the cast succeeds only if that object
		/// implements _DGM8040x. On failure the exception is swallowed and ocx stays null, so every
		/// wrapper method then throws InvalidActiveXStateException. CreateSink also depends on ocx
		/// set here.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (GM8040XLib._DGM8040x)GetOcx();
			}
			catch (Exception)
			{
			}
		}



	}
	/// <summary>
	/// ClassInterfaceType.None means no automatic class interface is generated for COM, so COM sees
	/// this sink only through the event interface it implements.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxGM8040xEventMulticaster : GM8040XLib._DGM8040xEvents
	{

		/// <summary>
		/// Host control this sink belongs to, supplied when CreateSink constructs the sink.
		/// </summary>
		private AxGM8040x parent;

		/// <summary>
		/// Each CreateSink call makes a new instance, which replaces the one held in
		/// eventMulticaster.
		/// </summary>
		public AxGM8040xEventMulticaster(AxGM8040x parent)
		{
			this.parent = parent;
		}
	}

}
