/*
 * Places each ActiveX wrapper on a form inside BeginInit and EndInit, the way designer code does.
 * It then uses reflection to check that AxHost's private clsid field holds the GUID from the
 * wrapper's ClsidAttribute. Finally it checks that AxHost's AttachInterfaces and DetachSink can be
 * invoked with no control behind them.
 */
namespace AxMMFWCTRLLib.Tests
{
    using System.ComponentModel;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    public class WrapperTests
    {
        /// <summary>
        /// clsid, AttachInterfaces and DetachSink are non-public instance members of AxHost.
        /// </summary>
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        [Theory]
        [InlineData(typeof(AxMMFWText))]
        [InlineData(typeof(AxMMFWSpaceBar))]
        [InlineData(typeof(AxMMFWPushBtn))]
        [InlineData(typeof(AxMMFWRadBtn))]
        [InlineData(typeof(AxMMFWComboBox))]
        public void WrapperGoesOnAFormForItsClassId(System.Type wrapperType)
        {
            // When the using block ends, disposing the form also disposes the wrapper it contains.
            using (var form = new Form())
            {
                // As a designer-made form places it.
                var wrapper = (AxHost)System.Activator.CreateInstance(wrapperType);
                ((ISupportInitialize)wrapper).BeginInit();
                wrapper.Location = new System.Drawing.Point(12, 12);
                wrapper.Name = wrapperType.Name;
                wrapper.Size = new System.Drawing.Size(100, 24);
                form.Controls.Add(wrapper);
                ((ISupportInitialize)wrapper).EndInit();
                // The Name set above is the key that form.Controls looks up by.
                Assert.Same(wrapper, form.Controls[wrapperType.Name]);

                var classId = (AxHost.ClsidAttribute)System.Attribute.GetCustomAttribute(wrapperType, typeof(AxHost.ClsidAttribute));
                // ClsidAttribute holds the ID as a string, so it is parsed into a Guid to compare
                // with the boxed Guid in the field.
                Assert.Equal(new System.Guid(classId.Value), typeof(AxHost).GetField("clsid", Private).GetValue(wrapper));

                // AxHost's own calls reach the overrides; with no control there they throw nothing.
                typeof(AxHost).GetMethod("AttachInterfaces", Private).Invoke(wrapper, null);
                typeof(AxHost).GetMethod("DetachSink", Private).Invoke(wrapper, null);
            }
        }
    }
}
