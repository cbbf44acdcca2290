/*
 * Sets the station name to SYSMANAGEWS, then shows the management form modally and disposes it
 * once it closes.
 */
namespace ELBEREX.SYSMANAGEWS
{
    public class SysManageWSModel
    {
        public SysManageWSModel()
        {

        }

        public static void LoadSysManageWS()
        {
            EmrSysCom.EmrSysPubVar.setStationName("SYSMANAGEWS");
            frmSysManageWS frm = new frmSysManageWS();
            frm.ShowDialog();
            frm.Dispose();
        }

    }
}
