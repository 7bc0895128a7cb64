/*
 * Hosts the viewer ActiveX control in Windows Forms and re-raises its six COM events as .NET
 * events. AxHost drives these overrides: AttachInterfaces casts the control to IViewer and keeps
 * it in ocx, CreateSink advises a multicaster on that object, and DetachSink disconnects it
 * through the stored cookie. Each of the three overrides catches and drops any exception, so a
 * failed step leaves its field null instead of stopping the host.
 */
using System;
using System.Windows.Forms;

namespace AxCADVIEWLib
{
    /// <summary>
    /// Windows Forms wrapper of the 3-D viewer control. The control's events reach this class
    /// through an AxViewerEventMulticaster advised on its _IViewerEvents connection point.
    /// </summary>
    [AxHost.Clsid("{a131a71b-cf57-4c16-b1e9-94d30ed4479a}")]
    public class AxViewer : AxHost
    {
        /// <summary>
        /// Set only by AttachInterfaces; CreateSink passes it as the event source, so it has to be
        /// assigned before the sink is created.
        /// </summary>
        private CADVIEWLib.IViewer ocx;
        private AxViewerEventMulticaster eventMulticaster;
        /// <summary>
        /// Handle of the advise connection, which DetachSink needs to disconnect; it stays null if
        /// CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// The CLSID string given to the base constructor is the same as the one in the Clsid
        /// attribute, written without braces.
        /// </summary>
        public AxViewer() : base("a131a71b-cf57-4c16-b1e9-94d30ed4479a")
        {
        }

        public event _IViewerEvents_SelectEventHandler SelectEvent;
        public event _IViewerEvents_BGChangedEventHandler BGChanged;
        public event _IViewerEvents_DblClickEventHandler DblClick;
        public event _IViewerEvents_RBClickEventHandler RBClick;
        public event _IViewerEvents_BeforeCommandClickEventHandler BeforeCommandClick;
        public event _IViewerEvents_AfterCommandClickEventHandler AfterCommandClick;

        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxViewerEventMulticaster(this);
                // Advises the multicaster on ocx for the _IViewerEvents interface; if the advise
                // fails, the exception is dropped and cookie stays null.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(CADVIEWLib._IViewerEvents));
            }
            catch (Exception)
            {
            }
        }

        protected override void DetachSink()
        {
            try
            {
                // When cookie is null after a failed CreateSink, this call throws and the catch
                // absorbs the exception.
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces()
        {
            try
            {
                // GetOcx returns the control's underlying COM object; if that object does not
                // implement IViewer, the cast throws and ocx stays null.
                this.ocx = (CADVIEWLib.IViewer)this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        internal void RaiseOnSelectEvent(object sender, _IViewerEvents_SelectEvent e)
        {
            // The null-conditional operator reads the delegate once, so nothing runs when no
            // handler is attached, and a handler removed during the call cannot cause a null
            // dereference.
            this.SelectEvent?.Invoke(sender, e);
        }

        internal void RaiseOnBGChanged(object sender, _IViewerEvents_BGChangedEvent e)
        {
            // Uses the same pattern as RaiseOnSelectEvent; the sender is passed on unchanged
            // rather than replaced by this control.
            this.BGChanged?.Invoke(sender, e);
        }

        internal void RaiseOnDblClick(object sender, _IViewerEvents_DblClickEvent e)
        {
            this.DblClick?.Invoke(sender, e);
        }

        internal void RaiseOnRBClick(object sender, _IViewerEvents_RBClickEvent e)
        {
            this.RBClick?.Invoke(sender, e);
        }

        internal void RaiseOnBeforeCommandClick(object sender, _IViewerEvents_BeforeCommandClickEvent e)
        {
            this.BeforeCommandClick?.Invoke(sender, e);
        }

        internal void RaiseOnAfterCommandClick(object sender, _IViewerEvents_AfterCommandClickEvent e)
        {
            this.AfterCommandClick?.Invoke(sender, e);
        }
    }
}
