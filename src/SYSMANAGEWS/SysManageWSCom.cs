/*
 * Declares an internal class whose only member is an empty constructor.
 */
using System.Windows.Forms;

namespace ELBEREX.SYSMANAGEWS
{
    internal class SysManageWSCom
    {
        public SysManageWSCom()
        {
        }
    }
}
