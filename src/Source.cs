/*
 * A plain record of a file name, a guid, a display type and a serial number.
 */
using System;

namespace Brimeto.Ag.FarmModel
{
    public class Source
    {
        public string FileName { get; set; }
        public Guid Guid { get; set; }
        public string DisplayType { get; set; }
        public string SerialNumber { get; set; }
    }
}
