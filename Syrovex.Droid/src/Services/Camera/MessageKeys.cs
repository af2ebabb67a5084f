namespace Syrovex.Droid.Services.Camera
{
    /// <summary>
    /// MessagingCenter keys the camera sends on; the camera pages subscribe to the same strings.
    /// </summary>
    public static class MessageKeys
    {
        public const string PHOTO_CLICKED = "PhotoClicked";
    }
}
