namespace IS.Widgets.Views
{
    //The direction of the SlideView, It can either be Left, Right or None
    public enum SlideViewDirection
    {
        /// <summary>
        /// Default value: the View is shown at the viewport's start with neither menu open.
        /// </summary>
        None,
        Left,
        Right,
    }
}
