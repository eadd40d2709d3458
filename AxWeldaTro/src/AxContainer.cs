/*
 * Turns callbacks arriving through the _DDorteZaEvents interface into .NET-style events.
 * AxDorteZaEventMulticaster implements that interface. Each of its methods packs the callback's
 * arguments into the matching event class and passes it to the same-named RaiseOn method of the
 * owning AxDorteZa, with that control as sender. The delegates give handlers a signature that
 * takes those event classes. The sink keeps no state beyond its parent reference, so each callback
 * is forwarded on its own, synchronously and in arrival order.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using WeldaTro;
using AxWeldaTro;
namespace AxWeldaTro
{
	#region Delegates
	/// <summary>
	/// Each delegate pairs with one event class below and one multicaster method. The sender every
	/// method passes is the AxDorteZa parent, not the multicaster itself.
	/// </summary>
	public delegate void _DDorteZaEvents_LevelsEventHandler(object sender, _DDorteZaEvents_LevelsEvent e);
	public delegate void _DDorteZaEvents_AudioDevicesEventHandler(object sender, _DDorteZaEvents_AudioDevicesEvent e);
	public delegate void _DDorteZaEvents_StateEventsEventHandler(object sender, _DDorteZaEvents_StateEventsEvent e);
	public delegate void _DDorteZaEvents_MessagesEventHandler(object sender, _DDorteZaEvents_MessagesEvent e);
	public delegate void _DDorteZaEvents_StateMessagesEventHandler(object sender, _DDorteZaEvents_StateMessagesEvent e);
	public delegate void _DDorteZaEvents_URLEventHandler(object sender, _DDorteZaEvents_URLEvent e);
	public delegate void _DDorteZaEvents_RegistrationEventHandler(object sender, _DDorteZaEvents_RegistrationEvent e);
	#endregion

	#region Event classes 

	/// <summary>
	/// The event classes expose their values as public writable fields rather than properties.
	/// Constructors copy arguments as given, without checks, so null strings or out-of-range ints
	/// reach handlers unchanged.
	/// </summary>
	public class _DDorteZaEvents_LevelsEvent
	{
		public int inputLevel;
		public int outputLevel;

		/// <summary>
		/// Parameter order mirrors the Levels callback, so inputLevel always lands in the first
		/// field.
		/// </summary>
		public _DDorteZaEvents_LevelsEvent(int inputLevel, int outputLevel)
		{
			this.inputLevel = inputLevel;
			this.outputLevel = outputLevel;
		}
	}
	/// <summary>
	/// Four values describe one device per callback. A device list arrives as a series of separate
	/// AudioDevices events, not as one collection.
	/// </summary>
	public class _DDorteZaEvents_AudioDevicesEvent
	{
		public int deviceID;
		public string deviceName;
		public string deviceType;
		public string deviceConfig;

		public _DDorteZaEvents_AudioDevicesEvent(int deviceID, string deviceName, string deviceType, string deviceConfig)
		{
			this.deviceID = deviceID;
			this.deviceName = deviceName;
			this.deviceType = deviceType;
			this.deviceConfig = deviceConfig;
		}
	}
	/// <summary>
	/// Carries eight values, several of the same type. The constructor call in StateEvents must
	/// keep this exact order, because swapping two ints or two strings would still compile and
	/// silently misroute data.
	/// </summary>
	public class _DDorteZaEvents_StateEventsEvent
	{
		public int callNo;
		public int state;
		public int audioFormat;
		public int videoFormat;
		public string remoteNumber;
		public string remoteName;
		public string localNumber;
		public string localContext;

		public _DDorteZaEvents_StateEventsEvent(int callNo, int state, int audioFormat, int videoFormat, string remoteNumber, string remoteName, string localNumber, string localContext)
		{
			this.callNo = callNo;
			this.state = state;
			this.audioFormat = audioFormat;
			this.videoFormat = videoFormat;
			this.remoteNumber = remoteNumber;
			this.remoteName = remoteName;
			this.localNumber = localNumber;
			this.localContext = localContext;
		}
	}
	/// <summary>
	/// typeINT and typeText arrive as separate arguments and are stored independently. Nothing here
	/// keeps the number and the text consistent with each other.
	/// </summary>
	public class _DDorteZaEvents_MessagesEvent
	{
		public int callNo;
		public string message;
		public int typeINT;
		public string typeText;

		public _DDorteZaEvents_MessagesEvent(int callNo, string message, int typeINT, string typeText)
		{
			this.callNo = callNo;
			this.message = message;
			this.typeINT = typeINT;
			this.typeText = typeText;
		}
	}
	public class _DDorteZaEvents_StateMessagesEvent
	{
		public int callNo;
		public int state;
		public string message;

		public _DDorteZaEvents_StateMessagesEvent(int callNo, int state, string message)
		{
			this.callNo = callNo;
			this.state = state;
			this.message = message;
		}
	}
	/// <summary>
	/// Same shape as the messages event, with the uRL field in place of message.
	/// </summary>
	public class _DDorteZaEvents_URLEvent
	{
		public int callNo;
		public string uRL;
		public int typeINT;
		public string typeText;

		public _DDorteZaEvents_URLEvent(int callNo, string uRL, int typeINT, string typeText)
		{
			this.callNo = callNo;
			this.uRL = uRL;
			this.typeINT = typeINT;
			this.typeText = typeText;
		}
	}
	/// <summary>
	/// Carries regID rather than callNo, so registration replies are keyed separately from call
	/// events.
	/// </summary>
	public class _DDorteZaEvents_RegistrationEvent
	{
		public int regID;
		public int reply;
		public int msgCount;
		public string replyText;

		public _DDorteZaEvents_RegistrationEvent(int regID, int reply, int msgCount, string replyText)
		{
			this.regID = regID;
			this.reply = reply;
			this.msgCount = msgCount;
			this.replyText = replyText;
		}
	}
	#endregion
	#region Interface Multicaster
	/// <summary>
	/// With no class interface generated, COM sees this object only through the _DDorteZaEvents
	/// interface it implements, so it can serve as the event sink for the component.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxDorteZaEventMulticaster : _DDorteZaEvents
	{
		/// <summary>
		/// Assigned once in the constructor and never null-checked. A null parent would only fail,
		/// with a NullReferenceException, when the first callback arrives.
		/// </summary>
		private AxDorteZa parent;

		public AxDorteZaEventMulticaster(AxDorteZa parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Methods are virtual, so a subclass can intercept a callback. An override that never
		/// calls the parent method stops that event from reaching any handler.
		/// </summary>
		public virtual void Levels(int inputLevel, int outputLevel)
		{
			// A fresh event object is built per callback, so a handler that keeps e will not see
			// it overwritten by later callbacks.
			_DDorteZaEvents_LevelsEvent e = new _DDorteZaEvents_LevelsEvent(inputLevel, outputLevel);
			parent.RaiseOnLevels(parent, e);
		}

		public virtual void AudioDevices(int deviceID, string deviceName, string deviceType, string deviceConfig)
		{
			_DDorteZaEvents_AudioDevicesEvent e = new _DDorteZaEvents_AudioDevicesEvent(deviceID, deviceName, deviceType, deviceConfig);
			parent.RaiseOnAudioDevices(parent, e);
		}

		public virtual void StateEvents(int callNo, int state, int audioFormat, int videoFormat, string remoteNumber, string remoteName, string localNumber, string localContext)
		{
			_DDorteZaEvents_StateEventsEvent e = new _DDorteZaEvents_StateEventsEvent(callNo, state, audioFormat, videoFormat, remoteNumber, remoteName, localNumber, localContext);
			parent.RaiseOnStateEvents(parent, e);
		}

		public virtual void Messages(int callNo, string message, int typeINT, string typeText)
		{
			_DDorteZaEvents_MessagesEvent e = new _DDorteZaEvents_MessagesEvent(callNo, message, typeINT, typeText);
			parent.RaiseOnMessages(parent, e);
		}

		public virtual void StateMessages(int callNo, int state, string message)
		{
			_DDorteZaEvents_StateMessagesEvent e = new _DDorteZaEvents_StateMessagesEvent(callNo, state, message);
			parent.RaiseOnStateMessages(parent, e);
		}

		public virtual void URL(int callNo, string uRL, int typeINT, string typeText)
		{
			_DDorteZaEvents_URLEvent e = new _DDorteZaEvents_URLEvent(callNo, uRL, typeINT, typeText);
			parent.RaiseOnURL(parent, e);
		}

		public virtual void Registration(int regID, int reply, int msgCount, string replyText)
		{
			_DDorteZaEvents_RegistrationEvent e = new _DDorteZaEvents_RegistrationEvent(regID, reply, msgCount, replyText);
			// Like the other callbacks, this returns only after the parent's RaiseOnRegistration
			// call returns, so a slow handler delays the sender of the callback.
			parent.RaiseOnRegistration(parent, e);
		}

	}
	#endregion
}
