// Stand-in for the Gecko engine's (GeckoFX) event and document types: only the members the
// browser reads.
using System;
using System.Windows.Forms;

namespace Gecko
{
    public enum GeckoSecurityState { Insecure, Broken, Secure }

    public enum GeckoMouseButton { Left, Middle, Right }

    public delegate void GeckoDomMouseEventHandler(object sender, GeckoDomMouseEventArgs e);

    public class GeckoDomMouseEventArgs : EventArgs
    {
        public GeckoDomMouseEventArgs(GeckoMouseButton button, bool ctrlKey, bool shiftKey)
        {
            Button = button;
            CtrlKey = ctrlKey;
            ShiftKey = shiftKey;
        }

        public GeckoMouseButton Button { get; }
        public bool CtrlKey { get; }
        public bool ShiftKey { get; }
    }

    /// <summary>
    /// Empty in this stub. GeckoFX's navigating arguments carry the target Uri and a Cancel flag,
    /// and its navigated arguments carry the Uri as well.
    /// </summary>
    public class GeckoNavigatingEventArgs : EventArgs { }

    public class GeckoNavigatedEventArgs : EventArgs { }

    public class GeckoProgressEventArgs : EventArgs
    {
        public GeckoProgressEventArgs(int currentProgress, int maximumProgress)
        {
            CurrentProgress = currentProgress;
            MaximumProgress = maximumProgress;
        }

        public int CurrentProgress { get; }
        public int MaximumProgress { get; }
    }

    public class GeckoContextMenuEventArgs : EventArgs
    {
        public GeckoContextMenuEventArgs(ContextMenu contextMenu, string associatedLink, string imageSrc)
        {
            ContextMenu = contextMenu;
            AssociatedLink = associatedLink;
            ImageSrc = imageSrc;
        }

        public ContextMenu ContextMenu { get; }
        public string AssociatedLink { get; }
        public string ImageSrc { get; }
    }

    /// <summary>A page's script asking for a new window; the stand-in runs no scripts.</summary>
    public class GeckoCreateWindow2EventArgs : EventArgs
    {
        public GeckoCreateWindow2EventArgs(string uri)
        {
            Uri = uri;
        }

        public string Uri { get; }
        public bool Cancel { get; set; }
    }

    public class GeckoNode
    {
        public GeckoNode(string textContent)
        {
            TextContent = textContent;
        }

        public string TextContent { get; }
    }

    public class GeckoDomElement : GeckoNode
    {
        public GeckoDomElement(string textContent) : base(textContent) { }
    }

    public class GeckoDocument
    {
        public GeckoDocument(GeckoDomElement documentElement)
        {
            DocumentElement = documentElement;
        }

        public GeckoDomElement DocumentElement { get; }
    }
}
