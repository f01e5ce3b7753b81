namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// A message logged while the data was read or finalized.
    /// </summary>
    public class LogMessage
    {
        public StatusCode StatusCode { get; set; }
        public string Message { get; set; }
    }
}
