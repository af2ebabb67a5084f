namespace Syrovex.Droid.Services.Camera
{
    /// <summary>
    /// The values of the Preview setting under which the camera does not look for faces: the
    /// photo is taken on Next (0) or by the capture button (2). Previews 1 and 3 detect faces.
    /// </summary>
    public static class PreviewType
    {
        public const int Dynamic = 0;
        public const int Persisting = 2;
    }
}
