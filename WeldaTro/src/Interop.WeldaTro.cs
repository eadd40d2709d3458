/*
 * Bridges events that a COM component raises through a connection point to .NET delegates. The
 * provider holds the component's connection-point container and, on the first handler add, looks
 * up one connection point by a fixed interface id and starts a list of sink helpers. Each add
 * creates a new sink helper, advises it to the connection point, stores the returned cookie in it
 * and keeps it in the list. The component then calls the helper's methods, which forward to the
 * one delegate that the add filled in. A remove finds the first helper whose matching delegate
 * equals the handler and unadvises it by its cookie; when that was the last helper, the connection
 * point is released and the list dropped, so the next add runs Init again.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace WeldaTro
{
    /// <summary>
    /// Hidden from type library browsers. With no class interface generated, the component sees
    /// this object only through _DDorteZaEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DDorteZaEvents_SinkHelper : _DDorteZaEvents
    {
        /// <summary>
        /// The add methods set exactly one of these seven delegate fields on each helper they
        /// create and leave the rest null, so the null checks in the callbacks keep a helper silent
        /// for every event except its own.
        /// </summary>
        public _DDorteZaEvents_LevelsEventHandler m_LevelsDelegate;
        public _DDorteZaEvents_AudioDevicesEventHandler m_AudioDevicesDelegate;
        public _DDorteZaEvents_StateEventsEventHandler m_StateEventsDelegate;
        public _DDorteZaEvents_MessagesEventHandler m_MessagesDelegate;
        public _DDorteZaEvents_StateMessagesEventHandler m_StateMessagesDelegate;
        public _DDorteZaEvents_URLEventHandler m_URLDelegate;
        public _DDorteZaEvents_RegistrationEventHandler m_RegistrationDelegate;
        /// <summary>
        /// Cookie returned by Advise for this helper; the remove methods pass it to Unadvise, so it
        /// must stay paired with the helper that was advised.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Called by the component; passes both level values through unchanged, and does nothing
        /// when this helper carries no Levels handler.
        /// </summary>
        public void Levels(int inputLevel, int outputLevel)
        {
            if (m_LevelsDelegate != null)
                m_LevelsDelegate(inputLevel, outputLevel);
        }

        /// <summary>
        /// Forwards each device report as given, with index, name, id and info untouched; ignored
        /// by helpers created for other events.
        /// </summary>
        public void AudioDevices(int index, string name, string id, string info)
        {
            if (m_AudioDevicesDelegate != null)
                m_AudioDevicesDelegate(index, name, id, info);
        }

        /// <summary>
        /// Widest callback, eight arguments relayed in the same order the handler declares them;
        /// the null check makes it a no-op on helpers created for other events.
        /// </summary>
        public void StateEvents(int line, int state, int code, int extra, string number, string name, string info, string data)
        {
            if (m_StateEventsDelegate != null)
                m_StateEventsDelegate(line, state, code, extra, number, name, info, data);
        }

        /// <summary>
        /// Relays a message with its line, sender, code and text to the Messages handler, if this
        /// helper has one.
        /// </summary>
        public void Messages(int line, string sender, int code, string text)
        {
            if (m_MessagesDelegate != null)
                m_MessagesDelegate(line, sender, code, text);
        }

        /// <summary>
        /// Forwards line, state and text to the StateMessages handler when one is attached to this
        /// helper.
        /// </summary>
        public void StateMessages(int line, int state, string text)
        {
            if (m_StateMessagesDelegate != null)
                m_StateMessagesDelegate(line, state, text);
        }

        /// <summary>
        /// Hands the line, url, code and text to the URL handler held by this helper, otherwise
        /// does nothing.
        /// </summary>
        public void URL(int line, string url, int code, string text)
        {
            if (m_URLDelegate != null)
                m_URLDelegate(line, url, code, text);
        }

        /// <summary>
        /// First argument is an account rather than a line; forwarded with state, code and text to
        /// the Registration handler if set.
        /// </summary>
        public void Registration(int account, int state, int code, string text)
        {
            if (m_RegistrationDelegate != null)
                m_RegistrationDelegate(account, state, code, text);
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers; starts with a zero cookie and
        /// no delegates, and the add methods fill in the cookie and one delegate right after
        /// Advise.
        /// </summary>
        internal _DDorteZaEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_LevelsDelegate = null;
            m_AudioDevicesDelegate = null;
            m_StateEventsDelegate = null;
            m_MessagesDelegate = null;
            m_StateMessagesDelegate = null;
            m_URLDelegate = null;
            m_RegistrationDelegate = null;
        }
    }
}
namespace WeldaTro
{
    internal sealed partial class _DDorteZaEvents_EventProvider : _DDorteZaEvents_Event, IDisposable
    {
        /// <summary>
        /// Object given to the constructor; used only by Init to look up the connection point.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Helpers currently advised, in the order they were added; null before the first Init and
        /// again after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null doubles as the not-initialized flag that every add method checks before advising.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Runs under the provider lock from an add method, only while m_ConnectionPoint is null;
        /// it finds the connection point and starts a fresh, empty helper list.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            System.Guid _param;
            byte[] _data;
            // The 16 bytes go to the Guid byte-array constructor, which fixes the interface id to
            // look up; the bytes and their order must stay exactly as they are or the lookup would
            // no longer match the component's event interface.
            _data = new byte[16];
            _data[0] = 222;
            _data[1] = 23;
            _data[2] = 111;
            _data[3] = 198;
            _data[4] = 112;
            _data[5] = 196;
            _data[6] = 200;
            _data[7] = 65;
            _data[8] = 141;
            _data[9] = 19;
            _data[10] = 99;
            _data[11] = 92;
            _data[12] = 11;
            _data[13] = 162;
            _data[14] = 135;
            _data[15] = 160;
            _param = new System.Guid(_data);
            // If the container has no connection point for this id, the call fails and the
            // exception leaves the add method before anything is assigned, so m_ConnectionPoint
            // stays null and a later add retries Init.
            m_ConnectionPointContainer.FindConnectionPoint(ref _param, out tmp);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint)tmp;
            // Created only after the connection point was found, so a failed lookup never leaves a
            // list without a connection point.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Each call makes a new helper even for a handler that was added before, so adding the
        /// same handler twice advises twice and needs two removes.
        /// </summary>
        public void add_Levels(_DDorteZaEvents_LevelsEventHandler handler)
        {
            lock (this)
            {
                // Lazy setup: the first add of any event kind, or the first after the last remove,
                // triggers the lookup.
                if (m_ConnectionPoint == null)
                    Init();
                _DDorteZaEvents_SinkHelper _SinkHelper = new _DDorteZaEvents_SinkHelper();
                int cookie = 0;
                // The helper is advised before its delegate is set, so a callback arriving in
                // between sees null and is dropped; if Advise throws, the helper is never added to
                // the list.
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_LevelsDelegate = handler;
                // The list keeps the helper reachable and is the only place its cookie can be
                // found again at remove time.
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
        }
        /// <summary>
        /// Linear scan that removes only the first helper whose Levels delegate equals the handler;
        /// a handler that is not found leaves everything unchanged, with no error.
        /// </summary>
        public void remove_Levels(_DDorteZaEvents_LevelsEventHandler handler)
        {
            lock (this)
            {
                // Null here means nothing was ever added, or every helper has already been
                // removed.
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index = index + 1)
                    {
                        _DDorteZaEvents_SinkHelper _SinkHelper;
                        _SinkHelper = (_DDorteZaEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (_SinkHelper.m_LevelsDelegate != null)
                        {
                            if (_SinkHelper.m_LevelsDelegate.Equals(handler))
                            {
                                // Removing inside the loop is fine because break follows at once;
                                // cnt is not refreshed after RemoveAt and is not read again except
                                // for the check below.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // cnt is the count before removal, so 1 means the list is now
                                // empty. Example: list [Levels h1, Messages h2], remove h1: cnt is
                                // 2, index 0 matches, RemoveAt(0), Unadvise, and the connection
                                // point stays for h2.
                                if (cnt == 1)
                                {
                                    // Releases the connection point and clears both fields, so the
                                    // next add of any kind goes through Init again.
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same sequence as add_Levels, with the handler stored in the AudioDevices slot of a new
        /// helper.
        /// </summary>
        public void add_AudioDevices(_DDorteZaEvents_AudioDevicesEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DDorteZaEvents_SinkHelper _SinkHelper = new _DDorteZaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_AudioDevicesDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
        }

        /// <summary>
        /// Only helpers whose AudioDevices delegate is set are compared; helpers for other events
        /// are skipped even if they wrap the same method.
        /// </summary>
        public void remove_AudioDevices(_DDorteZaEvents_AudioDevicesEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index = index + 1)
                    {
                        _DDorteZaEvents_SinkHelper _SinkHelper;
                        _SinkHelper = (_DDorteZaEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (_SinkHelper.m_AudioDevicesDelegate != null)
                        {
                            if (_SinkHelper.m_AudioDevicesDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // Once the last helper of any event kind is gone, the shared
                                // connection point is released, not just the AudioDevices
                                // subscriptions.
                                if (cnt == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Follows the add pattern: lazy Init, new helper, Advise, then the cookie and StateEvents
        /// handler are stored and the helper is listed.
        /// </summary>
        public void add_StateEvents(_DDorteZaEvents_StateEventsEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DDorteZaEvents_SinkHelper _SinkHelper = new _DDorteZaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_StateEventsDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
        }

        /// <summary>
        /// Scans for the first helper carrying an equal StateEvents delegate, unadvises it and
        /// stops.
        /// </summary>
        public void remove_StateEvents(_DDorteZaEvents_StateEventsEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Example: a single helper for h: cnt is 1, index 0 matches, it is removed and
                    // unadvised, and because cnt was 1 the connection point is released and the
                    // list set to null.
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index = index + 1)
                    {
                        _DDorteZaEvents_SinkHelper _SinkHelper;
                        _SinkHelper = (_DDorteZaEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (_SinkHelper.m_StateEventsDelegate != null)
                        {
                            if (_SinkHelper.m_StateEventsDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (cnt == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// New helper per call, holding only the Messages handler; the lock keeps Init and the list
        /// update atomic with respect to the other add and remove methods.
        /// </summary>
        public void add_Messages(_DDorteZaEvents_MessagesEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DDorteZaEvents_SinkHelper _SinkHelper = new _DDorteZaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_MessagesDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
        }

        /// <summary>
        /// Delegate Equals decides the match, so the handler passed must compare equal to the one
        /// that was added.
        /// </summary>
        public void remove_Messages(_DDorteZaEvents_MessagesEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index = index + 1)
                    {
                        _DDorteZaEvents_SinkHelper _SinkHelper;
                        _SinkHelper = (_DDorteZaEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (_SinkHelper.m_MessagesDelegate != null)
                        {
                            if (_SinkHelper.m_MessagesDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (cnt == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // With the list set to null, later removes return at once
                                    // until an add runs Init again.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a StateMessages subscription through its own helper and cookie, following the same
        /// steps as the other add methods.
        /// </summary>
        public void add_StateMessages(_DDorteZaEvents_StateMessagesEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DDorteZaEvents_SinkHelper _SinkHelper = new _DDorteZaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_StateMessagesDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
        }

        /// <summary>
        /// Removes at most one StateMessages subscription per call, the earliest one added that
        /// matches.
        /// </summary>
        public void remove_StateMessages(_DDorteZaEvents_StateMessagesEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index = index + 1)
                    {
                        _DDorteZaEvents_SinkHelper _SinkHelper;
                        _SinkHelper = (_DDorteZaEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (_SinkHelper.m_StateMessagesDelegate != null)
                        {
                            if (_SinkHelper.m_StateMessagesDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (cnt == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wires a URL handler to the component through a fresh helper; the cookie is stored before
        /// the helper joins the list.
        /// </summary>
        public void add_URL(_DDorteZaEvents_URLEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DDorteZaEvents_SinkHelper _SinkHelper = new _DDorteZaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_URLDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
        }

        /// <summary>
        /// Finds the first helper whose URL delegate equals the handler, unadvises it by its
        /// cookie, and tears down the connection point if it was the only helper.
        /// </summary>
        public void remove_URL(_DDorteZaEvents_URLEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index = index + 1)
                    {
                        _DDorteZaEvents_SinkHelper _SinkHelper;
                        _SinkHelper = (_DDorteZaEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (_SinkHelper.m_URLDelegate != null)
                        {
                            if (_SinkHelper.m_URLDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (cnt == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Registration subscriptions use the same shared connection point and helper list as every
        /// other event kind.
        /// </summary>
        public void add_Registration(_DDorteZaEvents_RegistrationEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                _DDorteZaEvents_SinkHelper _SinkHelper = new _DDorteZaEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_RegistrationDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
        }

        /// <summary>
        /// Last of the remove methods; same scan, unadvise and teardown rule as the others, applied
        /// to the Registration slot.
        /// </summary>
        public void remove_Registration(_DDorteZaEvents_RegistrationEventHandler handler)
        {
            lock (this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    int cnt = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < cnt; index = index + 1)
                    {
                        _DDorteZaEvents_SinkHelper _SinkHelper;
                        _SinkHelper = (_DDorteZaEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (_SinkHelper.m_RegistrationDelegate != null)
                        {
                            if (_SinkHelper.m_RegistrationDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (cnt == 1)
                                {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException if the object does not implement
        /// IConnectionPointContainer; the connection point itself is not looked up until the first
        /// add.
        /// </summary>
        public _DDorteZaEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs Cleanup, then tells the runtime not to finalize this object, since cleanup has
        /// already run.
        /// </summary>
        public void Dispose()
        {
            Cleanup();
            System.GC.SuppressFinalize(this);
        }
    }
}
