/*
 * Contract for reading one folder: its files, settings and a ReadFiles call taking a Summary.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public interface IFolderReader
    {
        string Context { get; set; }
        string Folder { get; }
        Settings UserSettings { get; }
        IReadOnlyList<IFile> Files { get; }
        bool ReadFiles(Summary summary);
    }
}
