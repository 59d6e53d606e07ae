namespace Flashgrabber
{
    /// <summary>
    /// Licence state, decided once per run by FormFlashgrabber.IsFileFLV.
    /// </summary>
    public enum ProgramMode
    {
        None,
        Registriert,
        Expired,
        Trialmode
    }
}
