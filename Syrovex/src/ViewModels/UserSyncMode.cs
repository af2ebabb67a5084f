namespace Syrovex.ViewModels
{
    /// <summary>
    /// Values of the IsSingleUserMode setting that sync after each sign in/out on phones: 1 is the
    /// single-user mode that signs in by scanning, 2 the one that signs in by hand.
    /// </summary>
    public static class UserSyncMode
    {
        public const int ScanOnly = 1;
        public const int Manual = 2;
    }
}
