namespace CrystalDecisions.Sdk.Occa.Report.Lib
{
    using CrystalDecisions.XML.Serialization;

    /// <summary>
    /// The cloning contract of the model classes. Its members are IXMLClonable's, declared once
    /// there, so a class implementing both has one Clone, CopyTo and HasContent.
    /// </summary>
    public interface IClone : IXMLClonable
    {
    }
}
