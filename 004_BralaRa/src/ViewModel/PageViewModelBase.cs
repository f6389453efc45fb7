/*
 * Base for wizard pages. Each page supplies a title and by default gets its Back, Next and Cancel
 * captions from resources, with all three actions enabled and window closing allowed; a page
 * overrides any of these as needed.
 */
using BralaRa.Properties;

namespace BralaRa.ViewModel
{
    public abstract class PageViewModelBase : NotificationObject
    {
        public abstract string DisplayName { get; }

        public virtual string CaptionPrev { get { return Resources.Label_ButtonBack; } }
        public virtual string CaptionNext { get { return Resources.Label_ButtonNext; } }
        public virtual string CaptionCancel { get { return Resources.Label_ButtonCancel; } }

        public virtual bool CanMovePrev { get { return true; } }
        public virtual bool CanMoveNext { get { return true; } }
        public virtual bool CanCancel { get { return true; } }

        public virtual bool PreventClose { get { return false; } }
    }
}
