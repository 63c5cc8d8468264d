namespace iSearch
{
    /// <summary>The preview window (Ctrl+Shift+click on a link): NewWindow under its own name.</summary>
    public class Preview : NewWindow
    {
    }
}
