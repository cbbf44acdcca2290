/*
 * Copies a medical record file between the archive directory and the single shared temp file:
 * retrieve fills the temp file from the archive, storage writes it back. Both report any failure
 * as false instead of throwing.
 */
using System;
using System.IO;
using ELBEREX.EmrSysCom;

namespace ELBEREX.EmrSysAdaper
{
    /// <summary>
    /// 归档病历文件的取出与存回：f[2] 为归档目录下的文件路径
    /// </summary>
    public static class EMRArchiveAdaperUse
    {
        private static string ArchiveFile(object[] f)
        {
            // Backslashes in f[2] become the platform separator before the path is joined to
            // mr_path.
            return Path.Combine(EmrSysPubVar.getFileSystemInfo().mr_path, f[2].ToString().Replace('\\', Path.DirectorySeparatorChar));
        }

        public static bool retrieveEmrFile(object[] f)
        {
            try
            {
                File.Copy(ArchiveFile(f), EmrSysPubVar.getTempFileFullName(), true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool storageEmrFile(object[] f)
        {
            try
            {
                File.Copy(EmrSysPubVar.getTempFileFullName(), ArchiveFile(f), true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
