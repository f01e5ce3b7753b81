namespace Brimeto.Ag.FarmModel
{
    /// <summary>
    /// Conditions during a session
    /// </summary>
    public class Conditions
    {
    }
}
