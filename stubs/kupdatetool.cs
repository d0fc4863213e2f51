// Stand-in for the maker's separate updater (kupdatetool.exe), not part of this program.
// SelfUpdateForm downloads and starts it; this one only writes the arguments it was started
// with to kupdatetool.args beside itself.
using System;
using System.IO;

static class KUpdateTool
{
    static void Main(string[] args)
    {
        File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "kupdatetool.args"), args);
    }
}
