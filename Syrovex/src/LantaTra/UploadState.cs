/*
 * Four upload states numbered zero to three; Initilization is the default value.
 */
namespace LantaTra
{
    public enum UploadState
    {
        Initilization,
        Uploading,
        Success,
        Failed
    }
}
