using System.Windows.Forms;
using EMR_C_API;
using EMREXSYS;

namespace ELBEREX.SYSMANAGEWS
{
    /// <summary>
    /// Holds no members or state, and its constructor does nothing.
    /// </summary>
    internal class SysManageWSCom
    {
        public SysManageWSCom()
        {
        }
    }
}
