namespace SOLLAVIA.BradeVia.UI.Controls.Layout
{
    /// <summary>
    /// Title of a view: drawn like PanelHeader, in the larger font and padding the view gives it.
    /// </summary>
    public class ViewHeader : PanelHeader
    {
    }
}
