namespace UpdateTool
{
    /// <summary>
    /// Verdict of MainForm.CheckLocalFiles on the firmware files in the local folder.
    /// </summary>
    public enum CheckOptions
    {
        CheckOptionsNULL,
        LocalFolderOrFilesMissed,
        LocalFileErrNeedUpdate,
        LocalVerNeedUpdate,
        LocalVerIsNewest,
    }
}
