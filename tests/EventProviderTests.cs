/*
 * Checks each of the six event groups by reflection. It finds the _Event, _EventProvider and
 * _SinkHelper companions by name and confirms that the ComEventInterface attribute links them. It
 * then creates a provider around ControlStandIn and invokes Init, which must ask for the events
 * GUID. A sink helper with cookie 7 is pushed into the provider's private list, and Dispose must
 * unadvise exactly that cookie without throwing. A second test disposes before Init and expects no
 * Unadvise at all.
 */
namespace MMFWCTRLLib.Tests
{
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Xunit;

    public class EventProviderTests
    {
        /// <summary>
        /// Init and m_aEventSinkHelpers are non-public instance members, so reflection needs both
        /// flags to find them.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Stand-in for a control: its own single connection point, recording the interface ID it
        /// is asked for and each cookie that is unadvised.
        /// </summary>
        private sealed class ControlStandIn : UCOMIConnectionPointContainer, UCOMIConnectionPoint
        {
            /// <summary>
            /// FindConnectionPoint sets this, and the test compares it with events.GUID to show
            /// that Init asked for the right interface.
            /// </summary>
            public System.Guid AskedFor;
            /// <summary>
            /// Cookies are kept in call order, so one assertion checks both which cookies arrived
            /// and how many.
            /// </summary>
            public List<int> Unadvised = new List<int>();

            public void FindConnectionPoint(ref System.Guid riid, out UCOMIConnectionPoint ppCP)
            {
                this.AskedFor = riid;
                // It returns itself, so the provider's connection point is this same object and
                // its Unadvise calls land in Unadvised.
                ppCP = this;
            }

            public void Unadvise(int dwCookie)
            {
                this.Unadvised.Add(dwCookie);
            }

            public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
            {
                // Calls the tests don't expect throw, so an unexpected call makes the test fail.
                throw new System.NotSupportedException();
            }

            public void GetConnectionInterface(out System.Guid pIID)
            {
                throw new System.NotSupportedException();
            }

            public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
            {
                throw new System.NotSupportedException();
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                throw new System.NotSupportedException();
            }

            public void EnumConnections(out UCOMIEnumConnections ppEnum)
            {
                throw new System.NotSupportedException();
            }
        }

        private static System.Type Companion(System.Type events, string suffix)
        {
            // The name is the events interface's full name plus a suffix, for example
            // MMFWCTRLLib._DMMFWTextEvents plus "_EventProvider". Passing true makes GetType
            // throw, rather than return null, when no such type exists.
            return events.Assembly.GetType(events.FullName + suffix, true);
        }

        [Theory]
        [InlineData(typeof(_DMMFWPushBtnEvents))]
        [InlineData(typeof(_DMMFWTextEvents))]
        [InlineData(typeof(_DMMFWEditEvents))]
        [InlineData(typeof(_DMMFWSpaceBarEvents))]
        [InlineData(typeof(_DMMFWComboBoxEvents))]
        [InlineData(typeof(_DMMFWRadBtnEvents))]
        public void ProviderJoinsTheEventsConnectionPointAndDetachesItsSinks(System.Type events)
        {
            System.Type providerType = Companion(events, "_EventProvider");
            var joined = (ComEventInterfaceAttribute)System.Attribute.GetCustomAttribute(
                Companion(events, "_Event"), typeof(ComEventInterfaceAttribute));
            Assert.Equal(events, joined.SourceInterface);
            Assert.Equal(providerType, joined.EventProvider);

            // The runtime creates the provider around the control and calls its Init.
            var control = new ControlStandIn();
            // The control is passed as the only constructor argument.
            object provider = System.Activator.CreateInstance(providerType, control);
            providerType.GetMethod("Init", Private).Invoke(provider, null);
            Assert.Equal(events.GUID, control.AskedFor);

            // Passing true lets Activator use a non-public parameterless constructor.
            object sinkHelper = System.Activator.CreateInstance(Companion(events, "_SinkHelper"), true);
            // The assertion below checks that exactly this cookie value reaches Unadvise.
            sinkHelper.GetType().GetField("m_dwCookie").SetValue(sinkHelper, 7);
            ((System.Collections.ArrayList)providerType.GetField("m_aEventSinkHelpers", Private).GetValue(provider)).Add(sinkHelper);

            // The stand-in is no COM object, so releasing it fails inside Dispose, which must not throw.
            ((System.IDisposable)provider).Dispose();
            // One helper must give exactly one Unadvise call, carrying its cookie.
            Assert.Equal(new[] { 7 }, control.Unadvised);
        }

        [Fact]
        public void DisposeBeforeInitDetachesNothing()
        {
            var control = new ControlStandIn();
            // Init is never invoked here, so no connection point is obtained before Dispose.
            var provider = (System.IDisposable)System.Activator.CreateInstance(
                Companion(typeof(_DMMFWPushBtnEvents), "_EventProvider"), control);

            provider.Dispose();

            // With no connection point, the helper list is never walked, so nothing is recorded.
            Assert.Empty(control.Unadvised);
        }
    }
}
