/*
 * Defines the .NET events of _DDorteZaEvents and the provider class the runtime uses to implement
 * them on a COM object. Each event the provider implements forwards add and remove to the add_ and
 * remove_ methods of the same name. The finalizer's Cleanup tears down every connection still
 * open, under a lock on the provider and ignoring any error.
 */
namespace WeldaTro
{
    /// <summary>
    /// The .NET event view of _DDorteZaEvents: one event for each method of the source interface,
    /// typed by its delegate.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    [System.Runtime.InteropServices.ComEventInterface(typeof(_DDorteZaEvents), typeof(_DDorteZaEvents_EventProvider))]
    public interface _DDorteZaEvents_Event
    {
        event _DDorteZaEvents_LevelsEventHandler Levels;
        event _DDorteZaEvents_AudioDevicesEventHandler AudioDevices;
        event _DDorteZaEvents_StateEventsEventHandler StateEvents;
        event _DDorteZaEvents_MessagesEventHandler Messages;
        event _DDorteZaEvents_StateMessagesEventHandler StateMessages;
        event _DDorteZaEvents_URLEventHandler URL;
        event _DDorteZaEvents_RegistrationEventHandler Registration;
    }

    internal sealed partial class _DDorteZaEvents_EventProvider
    {
        /// <summary>
        /// Implemented explicitly, so these events are reachable only through a
        /// _DDorteZaEvents_Event reference, which is how the runtime calls them.
        /// </summary>
        event _DDorteZaEvents_LevelsEventHandler _DDorteZaEvents_Event.Levels { add { add_Levels(value); } remove { remove_Levels(value); } }
        event _DDorteZaEvents_AudioDevicesEventHandler _DDorteZaEvents_Event.AudioDevices { add { add_AudioDevices(value); } remove { remove_AudioDevices(value); } }
        event _DDorteZaEvents_StateEventsEventHandler _DDorteZaEvents_Event.StateEvents { add { add_StateEvents(value); } remove { remove_StateEvents(value); } }
        event _DDorteZaEvents_MessagesEventHandler _DDorteZaEvents_Event.Messages { add { add_Messages(value); } remove { remove_Messages(value); } }
        event _DDorteZaEvents_StateMessagesEventHandler _DDorteZaEvents_Event.StateMessages { add { add_StateMessages(value); } remove { remove_StateMessages(value); } }
        event _DDorteZaEvents_URLEventHandler _DDorteZaEvents_Event.URL { add { add_URL(value); } remove { remove_URL(value); } }
        event _DDorteZaEvents_RegistrationEventHandler _DDorteZaEvents_Event.Registration { add { add_Registration(value); } remove { remove_Registration(value); } }

        /// <summary>
        /// Unadvises every sink still connected and releases the connection point.
        /// </summary>
        ~_DDorteZaEvents_EventProvider()
        {
            Cleanup();
        }

        private void Cleanup()
        {
            // Enter comes before try, so the finally releases the lock only after it has been
            // taken.
            System.Threading.Monitor.Enter(this);
            try
            {
                // After one run m_ConnectionPoint is null, so a second Cleanup does nothing.
                if (m_ConnectionPoint != null)
                {
                    foreach (_DDorteZaEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        // An exception from any Unadvise jumps to the catch, skipping the
                        // remaining sinks and the release.
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // Clearing both fields after the release keeps later code from reaching the
                    // released object.
                    m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
