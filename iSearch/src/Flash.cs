namespace iSearch
{
    /// <summary>The video window (Ctrl+click on a video page's link): NewWindow under its own name.</summary>
    public class Flash : NewWindow
    {
    }
}
