/*
 * Entry point that turns a folder path into an IFolderReader via ValidateFolder.
 */
namespace Brimeto.Ag.FarmModel
{
    public interface IReader
    {
        string Context { get; set; }

        IFolderReader ValidateFolder(string folder);
    }
}
