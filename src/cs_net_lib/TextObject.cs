namespace cs_net_lib.Drawings
{
    /// <summary>
    /// A text object of a drawing. The plug-in declares fields of this type and never gives them a
    /// value, so it has no members.
    /// </summary>
    public class TextObject
    {
    }
}
