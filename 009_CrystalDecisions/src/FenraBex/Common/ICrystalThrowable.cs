/*
 * Exposes an error's root-cause identifier and its localized message text.
 */
namespace CrystalDecisions.FenraBex.Common
{
    public interface ICrystalThrowable
    {
        string RootCauseIdentifier
        {
            get;
        }

        string LocalizedMessage
        {
            get;
        }
    }
}
