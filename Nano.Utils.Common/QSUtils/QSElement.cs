namespace Nano.Utils.Common.QSUtils
{
    /// <summary>
    /// A chemical element as the quantification utilities name it.
    /// </summary>
    public class QSElement
    {
    }
}
