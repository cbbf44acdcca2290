// Stand-in for the EMR web service (EmrSysWebservices), a hospital server that is not rebuilt here.
// The sync calls report success without doing anything; myEmrGenralDataSet returns a DataSet with
// no table, so its callers take their own database path.
using System.Data;

namespace EmrSysWebservices
{
    public static class EmrSysWebservicesUse
    {
        public static bool myEmrSynchroUsers() { return true; }
        public static bool myEmrSynchroAppGrants() { return true; }
        public static bool myEmrSynchroDeptDict() { return true; }
        public static bool myEmrSynchroDict() { return true; }
        public static bool myEmrSynchroICDCode() { return true; }
        public static bool myEmrSynchroOperationCode() { return true; }
        public static bool myEmrSynchroOutPat(string strDeptCode) { return true; }

        public static DataSet myEmrGenralDataSet(object[] args)
        {
            return new DataSet("ds");
        }
    }
}
