/// <summary>
/// How ActiveMenuForm lines its buttons up.
/// </summary>
internal enum LayoutMode
{
    Horizontal,
    Vertical
}
