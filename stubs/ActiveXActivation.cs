// Stand-in for COM activation, which Mono's AxHost does not do: on Windows, when the control's window
// is created, COM creates the class registered under the wrapper's CLSID and AxHost hands it to the
// wrapper's AttachInterfaces(). This does the same with the classes of this assembly. It makes no
// event sink, since Mono's AxHost.ConnectionPointCookie is not implemented.
namespace GM8040XLib
{
	using System;
	using System.Reflection;
	using System.Windows.Forms;

	public static class ActiveXActivation
	{
		public static void CreateControl(AxHost host)
		{
			BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
			System.Guid clsid = (System.Guid)typeof(AxHost).GetField("clsid", flags).GetValue(host);
			Type control = Array.Find(typeof(ActiveXActivation).Assembly.GetTypes(), type => type.IsClass && type.GUID == clsid);
			typeof(AxHost).GetField("instance", flags).SetValue(host, Activator.CreateInstance(control));
			host.GetType().GetMethod("AttachInterfaces", flags).Invoke(host, null);
		}
	}
}
