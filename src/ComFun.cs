namespace UpdateTool
{
    /// <summary>
    /// Imported with "using static" by the MainForm files; holds no members.
    /// </summary>
    public static class ComFun
    {
    }
}
