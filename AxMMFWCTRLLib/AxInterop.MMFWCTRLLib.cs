/*
 * Wraps five ActiveX controls as Windows Forms controls that can be placed on forms and in the
 * designer. Each wrapper passes its class id to AxHost, which creates the COM object. In
 * AttachInterfaces the wrapper casts that object to its dispatch interface and stores it in ocx.
 * CreateSink uses ocx to connect a multicaster object to the control's event connection point, and
 * DetachSink later disconnects it through the saved cookie. Every override swallows exceptions, so
 * a failed cast or connection leaves a field null and control creation goes on.
 */
namespace AxMMFWCTRLLib {
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// Ole Control Class MMFWCTRLLib.MMFWText
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{fb215e25-f536-4b36-8262-ecf59601fac1}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxMMFWText : System.Windows.Forms.AxHost {
        /// <summary>
        /// Typed view of the live COM object; it is null until AttachInterfaces succeeds, and
        /// CreateSink connects events to it.
        /// </summary>
        private MMFWCTRLLib._DMMFWText ocx;

        /// <summary>
        /// Receives callbacks from the control through _DMMFWTextEvents and stays referenced by
        /// this field for as long as the wrapper exists.
        /// </summary>
        private AxMMFWCTRLLib.AxMMFWTextEventMulticaster eventMulticaster;

        /// <summary>
        /// Handle to the open event connection, which DetachSink needs in order to disconnect; it
        /// stays null if CreateSink failed.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The GUID string names the same class as the ClsidAttribute above, without braces; AxHost
        /// uses it to create the COM instance.
        /// </summary>
        public AxMMFWText() : 
                base("fb215e25-f536-4b36-8262-ecf59601fac1") {
        }

        /// <summary>
        /// Depends on ocx having been set by AttachInterfaces; if ocx is null or the control lacks
        /// this event interface, the cookie constructor throws, the exception is dropped, and no
        /// events reach the multicaster.
        /// </summary>
        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxMMFWCTRLLib.AxMMFWTextEventMulticaster(this);
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MMFWCTRLLib._DMMFWTextEvents));
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// If CreateSink never set cookie, Disconnect is called on null, and the resulting
        /// exception is caught so teardown continues.
        /// </summary>
        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        /// <summary>
        /// GetOcx returns the underlying COM object and the cast queries it for _DMMFWText; on
        /// failure ocx stays null, which later prevents CreateSink from connecting.
        /// </summary>
        protected override void AttachInterfaces() {
            try {
                this.ocx = ((MMFWCTRLLib._DMMFWText)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }

    /// <summary>
    /// Event sink handed to the connection point; it keeps the owning wrapper in parent.
    /// </summary>
    public class AxMMFWTextEventMulticaster : MMFWCTRLLib._DMMFWTextEvents {
        private AxMMFWText parent;

        public AxMMFWTextEventMulticaster(AxMMFWText parent) {
            this.parent = parent;
        }
    }

    /// <summary>
    /// Ole Control Class MMFWCTRLLib.MMFWSpaceBar
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{27855d52-0913-4f88-a8cc-343d374e7cc9}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxMMFWSpaceBar : System.Windows.Forms.AxHost {
        /// <summary>
        /// Same role as in AxMMFWText: null until the cast in AttachInterfaces succeeds.
        /// </summary>
        private MMFWCTRLLib._DMMFWSpaceBar ocx;

        private AxMMFWCTRLLib.AxMMFWSpaceBarEventMulticaster eventMulticaster;

        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Must name the same class as the ClsidAttribute on this type.
        /// </summary>
        public AxMMFWSpaceBar() : 
                base("27855d52-0913-4f88-a8cc-343d374e7cc9") {
        }

        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxMMFWCTRLLib.AxMMFWSpaceBarEventMulticaster(this);
                // The event interface type tells the cookie which connection point on ocx to
                // advise with the multicaster.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MMFWCTRLLib._DMMFWSpaceBarEvents));
            }
            catch (System.Exception ) {
            }
        }

        protected override void DetachSink() {
            try {
                // Disconnecting ends the event connection; a null cookie produces an exception
                // that is swallowed here.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        protected override void AttachInterfaces() {
            try {
                // A failed cast leaves ocx null, and CreateSink then connects nothing.
                this.ocx = ((MMFWCTRLLib._DMMFWSpaceBar)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }

    /// <summary>
    /// Sink for _DMMFWSpaceBarEvents, tied to one AxMMFWSpaceBar through parent.
    /// </summary>
    public class AxMMFWSpaceBarEventMulticaster : MMFWCTRLLib._DMMFWSpaceBarEvents {
        private AxMMFWSpaceBar parent;

        public AxMMFWSpaceBarEventMulticaster(AxMMFWSpaceBar parent) {
            this.parent = parent;
        }
    }

    /// <summary>
    /// Ole Control Class MMFWCTRLLib.MMFWPushBtn
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{adc4fe5f-9aca-4551-8ad1-7b1def9d6be8}")]
    public class AxMMFWPushBtn : System.Windows.Forms.AxHost {
        /// <summary>
        /// Cast result from AttachInterfaces; CreateSink reads it as the event source.
        /// </summary>
        private MMFWCTRLLib._DMMFWPushBtn ocx;

        private AxMMFWCTRLLib.AxMMFWPushBtnEventMulticaster eventMulticaster;

        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        public AxMMFWPushBtn() : 
                base("adc4fe5f-9aca-4551-8ad1-7b1def9d6be8") {
        }

        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxMMFWCTRLLib.AxMMFWPushBtnEventMulticaster(this);
                // Throws if ocx is null or lacks _DMMFWPushBtnEvents; the catch below then leaves
                // cookie null.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MMFWCTRLLib._DMMFWPushBtnEvents));
            }
            catch (System.Exception ) {
            }
        }

        protected override void DetachSink() {
            try {
                // Pairs with the connection made in CreateSink.
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        protected override void AttachInterfaces() {
            try {
                // The cast queries the COM object for _DMMFWPushBtn.
                this.ocx = ((MMFWCTRLLib._DMMFWPushBtn)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }

    /// <summary>
    /// Sink for _DMMFWPushBtnEvents; its only state is the parent wrapper.
    /// </summary>
    public class AxMMFWPushBtnEventMulticaster : MMFWCTRLLib._DMMFWPushBtnEvents {
        private AxMMFWPushBtn parent;

        public AxMMFWPushBtnEventMulticaster(AxMMFWPushBtn parent) {
            this.parent = parent;
        }
    }

    /// <summary>
    /// Ole Control Class MMFWCTRLLib.MMFWRadBtn
    /// </summary>
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{d326dc3b-8adf-456a-b1b7-8a9e37704c60}")]
    public class AxMMFWRadBtn : System.Windows.Forms.AxHost {
        /// <summary>
        /// Null until the cast in AttachInterfaces succeeds.
        /// </summary>
        private MMFWCTRLLib._DMMFWRadBtn ocx;

        private AxMMFWCTRLLib.AxMMFWRadBtnEventMulticaster eventMulticaster;

        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        public AxMMFWRadBtn() : 
                base("d326dc3b-8adf-456a-b1b7-8a9e37704c60") {
        }

        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxMMFWCTRLLib.AxMMFWRadBtnEventMulticaster(this);
                // The multicaster is created first so it already exists when the cookie advises
                // it.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MMFWCTRLLib._DMMFWRadBtnEvents));
            }
            catch (System.Exception ) {
            }
        }

        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        protected override void AttachInterfaces() {
            try {
                // A failure here stops CreateSink from connecting events later.
                this.ocx = ((MMFWCTRLLib._DMMFWRadBtn)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }

    /// <summary>
    /// Sink for _DMMFWRadBtnEvents, holding its AxMMFWRadBtn in parent.
    /// </summary>
    public class AxMMFWRadBtnEventMulticaster : MMFWCTRLLib._DMMFWRadBtnEvents {
        private AxMMFWRadBtn parent;

        public AxMMFWRadBtnEventMulticaster(AxMMFWRadBtn parent) {
            this.parent = parent;
        }
    }

    /// <summary>
    /// Ole Control Class MMFWCTRLLib.MMFWComboBox
    /// </summary>
    [System.Windows.Forms.AxHost.ClsidAttribute("{efac012b-2a65-4d0b-9237-adbadd94dfe9}")]
    [System.ComponentModel.DesignTimeVisibleAttribute(true)]
    public class AxMMFWComboBox : System.Windows.Forms.AxHost {
        /// <summary>
        /// Typed interface on the combo box COM object; null if the cast fails.
        /// </summary>
        private MMFWCTRLLib._DMMFWComboBox ocx;

        private AxMMFWCTRLLib.AxMMFWComboBoxEventMulticaster eventMulticaster;

        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        public AxMMFWComboBox() : 
                base("efac012b-2a65-4d0b-9237-adbadd94dfe9") {
        }

        protected override void CreateSink() {
            try {
                this.eventMulticaster = new AxMMFWCTRLLib.AxMMFWComboBoxEventMulticaster(this);
                // Same connection step as the other wrappers, using _DMMFWComboBoxEvents.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(MMFWCTRLLib._DMMFWComboBoxEvents));
            }
            catch (System.Exception ) {
            }
        }

        protected override void DetachSink() {
            try {
                this.cookie.Disconnect();
            }
            catch (System.Exception ) {
            }
        }

        protected override void AttachInterfaces() {
            try {
                // The cast queries the COM object for _DMMFWComboBox.
                this.ocx = ((MMFWCTRLLib._DMMFWComboBox)(this.GetOcx()));
            }
            catch (System.Exception ) {
            }
        }
    }

    /// <summary>
    /// Sink for _DMMFWComboBoxEvents; one instance is created per CreateSink call.
    /// </summary>
    public class AxMMFWComboBoxEventMulticaster : MMFWCTRLLib._DMMFWComboBoxEvents {
        private AxMMFWComboBox parent;

        public AxMMFWComboBoxEventMulticaster(AxMMFWComboBox parent) {
            // Stores the owning wrapper passed in by CreateSink.
            this.parent = parent;
        }
    }
}
