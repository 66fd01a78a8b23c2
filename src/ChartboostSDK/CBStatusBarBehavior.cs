namespace ChartboostSDK
{
    /// <summary>
    /// Values follow declaration order: Ignore is 0, RespectButtons 1, Respect 2. Reordering the
    /// members changes what a stored value means.
    /// </summary>
    public enum CBStatusBarBehavior
    {
        // Allow both the Android status bar and virtual button bar to become active in response to a touch event.  Use this setting when your UI is not affected by showing and hiding the Android system chrome.
        Ignore,
        // Leaves the status bar as is, but prevents the virtual button bar from becoming active. Use this setting when your Unity UI covers the entire Android screen and you don't want to show the virtual button.
        RespectButtons,
        // Hides both the status bar and virtual button bar. Use this setting if your Unity UI covers the entire Android screen and you don't want to show the Android system chrome.
        Respect,
    }
}
