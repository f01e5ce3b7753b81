/*
 * Writes a Summary into a folder; Application, ApplicationVersion and Context are set-only
 * properties.
 */
namespace Brimeto.Ag.FarmModel
{
    public interface IWriter
    {
        string Application { set; }
        string ApplicationVersion { set; }
        string Context { set; }
        Settings UserSettings { get; }
        void WriteFiles(Summary summary, string folder);
    }
}
