/*
 * Holds one product as read by CSourceData.ReadFile: the raw encoded lines, Base64-decoded text
 * fields and the request and statistics addresses, with DataCAD and DataCADgeo later parsed by
 * CCadBlock.ReadData.
 */
using System;

namespace VALMEMEX.VCVOApp
{
    public class CCadObject
    {
        private const string C_CL = "CCadObject";

        public System.Uri SourceURI;

        public System.Uri TargetURI;

        public string PathMEPFamily = string.Empty;

        public string DataCAD = string.Empty;

        public string DataMEP = string.Empty;

        public string DataREVIT = string.Empty;

        public string DataEXT = string.Empty;

        public string TitleCAD = string.Empty;

        public string MainRecord = string.Empty;

        public string Connections = string.Empty;

        public string BlockTexts = string.Empty;

        public string DataCADgeo = string.Empty;

        public string UriRequest = string.Empty;

        public string UriStat = string.Empty;

        public string IP = string.Empty;
    }

}
