namespace Consulting.UserControls
{
    public enum DraftOrDoc
    {
        DocsOnly = 0,
        DraftsOnly = 1,
        All = 2
    }
}
