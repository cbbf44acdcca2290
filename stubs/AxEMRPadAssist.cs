// Stand-in for the EMR editor ActiveX control (AxEMRPADASSISTLib.AxEMRPadAssist), which is not
// available here. Its licence call always refuses, the control then stays unlicensed and FileOpen
// returns false, so no file is ever opened or changed through it.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxEMRPADASSISTLib
{
    public class AxEMRPadAssist : Control, ISupportInitialize
    {
        private bool bLicensed = false;

        public AxHost.State OcxState { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public bool UniversalBoolFunction(string strKey, string strParam, int iFunction, int iCode)
        {
            bLicensed = false;
            return bLicensed;
        }

        public bool FileOpen(string strFileName, int iMode)
        {
            return bLicensed;
        }

        public void cmdSetHeaderOrFooter(string strText, int iPart) { }

        public bool FileSave()
        {
            return bLicensed;
        }
    }
}
