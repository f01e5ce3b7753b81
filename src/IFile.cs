/*
 * A file listed by a folder reader, selectable, with named property values.
 */
using System.Collections.Generic;

namespace Brimeto.Ag.FarmModel
{
    public interface IFile
    {
        string Name { get; }

        bool IsSelected { get; set; }
        IDictionary<string, object> Properties { get; }
    }
}
