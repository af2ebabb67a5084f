/*
 * Three file kinds numbered zero to two; LogFile is the default value.
 */
namespace Syrovex.Utils
{
    public enum FileNameEnumeration
    {
        LogFile,
        LogZipFile,
        DBZipFile
    }
}
