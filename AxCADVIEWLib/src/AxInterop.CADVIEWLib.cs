using System;
using System.Security.Permissions;
using Microsoft.Win32;
using AxHost = System.Windows.Forms.AxHost;


namespace AxCADVIEWLib
{
    /// <summary>
    ///The argument of the Select event.
    /// </summary>
    public class _IViewerEvents_SelectEvent
    {
        /// <summary>
        /// Public writable fields; the constructor stores each argument as given, with no range or
        /// null checks, so zero or negative scene and object numbers reach handlers unchanged.
        /// </summary>
        public CADVIEWLib.ButtonExt button;
        public System.Int32 lScene;
        public System.Int32 lObject;
        public _IViewerEvents_SelectEvent(CADVIEWLib.ButtonExt button, System.Int32 lScene, System.Int32 lObject)
        {
            this.button = button;
            this.lScene = lScene;
            this.lObject = lObject;
        }
    }

    /// <summary>
    ///The argument of the BGChanged event.
    /// </summary>
    public class _IViewerEvents_BGChangedEvent
    {
        /// <summary>
        /// The colour arrives as one Int32; nothing here splits it into channels, so a handler must
        /// convert it itself.
        /// </summary>
        public System.Int32 lBGColor;
        public _IViewerEvents_BGChangedEvent(System.Int32 lBGColor)
        {
            this.lBGColor = lBGColor;
        }
    }

    /// <summary>
    ///The argument of the DblClick event.
    /// </summary>
    public class _IViewerEvents_DblClickEvent
    {
        public CADVIEWLib.ButtonExt button;
        /// <summary>
        /// Positions are single-precision floats, unlike the Int32 scene and object numbers carried
        /// by the Select argument.
        /// </summary>
        public System.Single dPosX;
        public System.Single dPosY;
        public _IViewerEvents_DblClickEvent(CADVIEWLib.ButtonExt button, System.Single dPosX, System.Single dPosY)
        {
            this.button = button;
            this.dPosX = dPosX;
            this.dPosY = dPosY;
        }
    }

    /// <summary>
    ///The argument of the RBClick event.
    /// </summary>
    public class _IViewerEvents_RBClickEvent
    {
        /// <summary>
        /// Same fields as the DblClick argument, but a separate type, so a handler written for one
        /// cannot be attached to the other's event.
        /// </summary>
        public CADVIEWLib.ButtonExt button;
        public System.Single dPosX;
        public System.Single dPosY;
        public _IViewerEvents_RBClickEvent(CADVIEWLib.ButtonExt button, System.Single dPosX, System.Single dPosY)
        {
            this.button = button;
            this.dPosX = dPosX;
            this.dPosY = dPosY;
        }
    }

    /// <summary>
    ///The argument of the BeforeCommandClick event.
    /// </summary>
    public class _IViewerEvents_BeforeCommandClickEvent
    {
        /// <summary>
        /// Only the command value is carried, so a handler pairing this with AfterCommandClick must
        /// track the pending command itself.
        /// </summary>
        public CADVIEWLib.CommandEnum eCommand;
        public _IViewerEvents_BeforeCommandClickEvent(CADVIEWLib.CommandEnum eCommand)
        {
            this.eCommand = eCommand;
        }
    }

    /// <summary>
    ///The argument of the AfterCommandClick event.
    /// </summary>
    public class _IViewerEvents_AfterCommandClickEvent
    {
        public CADVIEWLib.CommandEnum eCommand;
        public _IViewerEvents_AfterCommandClickEvent(CADVIEWLib.CommandEnum eCommand)
        {
            this.eCommand = eCommand;
        }
    }
    /// <summary>
    ///A delegate for the AfterCommandClick event.
    /// </summary>
    public delegate void _IViewerEvents_AfterCommandClickEventHandler(object sender, _IViewerEvents_AfterCommandClickEvent e);
    /// <summary>
    ///A delegate for the BGChanged event.
    /// </summary>
    public delegate void _IViewerEvents_BGChangedEventHandler(object sender, _IViewerEvents_BGChangedEvent e);
    /// <summary>
    ///A delegate for the BeforeCommandClick event.
    /// </summary>
    public delegate void _IViewerEvents_BeforeCommandClickEventHandler(object sender, _IViewerEvents_BeforeCommandClickEvent e);
    /// <summary>
    ///A delegate for the DblClick event.
    /// </summary>
    public delegate void _IViewerEvents_DblClickEventHandler(object sender, _IViewerEvents_DblClickEvent e);
    /// <summary>
    ///A delegate for the RBClick event.
    /// </summary>
    public delegate void _IViewerEvents_RBClickEventHandler(object sender, _IViewerEvents_RBClickEvent e);
    /// <summary>
    ///A delegate for the Select event.
    /// </summary>
    public delegate void _IViewerEvents_SelectEventHandler(object sender, _IViewerEvents_SelectEvent e);

}
