/*
 * Defines string identifiers for the root causes of prompting errors, plus integer COM result
 * codes for the two JRC causes. Each identifier's value is spelled exactly like its constant name,
 * so an RCI found in text can be matched back to its constant. The PromptingException types take
 * an RCI string in their constructors, and ExceededDslLovMaxSizeException and DslLovException fall
 * back to the two JRC identifiers when none is given.
 */
namespace CrystalDecisions.FenraBex.Clients.Prompting.Exceptions
{
    /// <summary>
    /// Holds only const strings; C# copies const values into calling assemblies at compile time, so
    /// a changed value reaches callers only after they are rebuilt.
    /// </summary>
    public class PromptingRootCauseID
    {
        /// <summary>
        /// The RCIPrompt series runs from 00000001 to 00000066 with no gaps, each number
        /// zero-padded to eight digits.
        /// </summary>
        public const string RCIPrompt00000001 = "RCIPrompt00000001";
        public const string RCIPrompt00000002 = "RCIPrompt00000002";
        public const string RCIPrompt00000003 = "RCIPrompt00000003";
        public const string RCIPrompt00000004 = "RCIPrompt00000004";
        public const string RCIPrompt00000005 = "RCIPrompt00000005";
        public const string RCIPrompt00000006 = "RCIPrompt00000006";
        public const string RCIPrompt00000007 = "RCIPrompt00000007";
        public const string RCIPrompt00000008 = "RCIPrompt00000008";
        public const string RCIPrompt00000009 = "RCIPrompt00000009";
        public const string RCIPrompt00000010 = "RCIPrompt00000010";
        public const string RCIPrompt00000011 = "RCIPrompt00000011";
        public const string RCIPrompt00000012 = "RCIPrompt00000012";
        public const string RCIPrompt00000013 = "RCIPrompt00000013";
        public const string RCIPrompt00000014 = "RCIPrompt00000014";
        public const string RCIPrompt00000015 = "RCIPrompt00000015";
        public const string RCIPrompt00000016 = "RCIPrompt00000016";
        public const string RCIPrompt00000017 = "RCIPrompt00000017";
        public const string RCIPrompt00000018 = "RCIPrompt00000018";
        public const string RCIPrompt00000019 = "RCIPrompt00000019";
        public const string RCIPrompt00000020 = "RCIPrompt00000020";
        public const string RCIPrompt00000021 = "RCIPrompt00000021";
        public const string RCIPrompt00000022 = "RCIPrompt00000022";
        public const string RCIPrompt00000023 = "RCIPrompt00000023";
        public const string RCIPrompt00000024 = "RCIPrompt00000024";
        public const string RCIPrompt00000025 = "RCIPrompt00000025";
        public const string RCIPrompt00000026 = "RCIPrompt00000026";
        public const string RCIPrompt00000027 = "RCIPrompt00000027";
        public const string RCIPrompt00000028 = "RCIPrompt00000028";
        public const string RCIPrompt00000029 = "RCIPrompt00000029";
        public const string RCIPrompt00000030 = "RCIPrompt00000030";
        public const string RCIPrompt00000031 = "RCIPrompt00000031";
        public const string RCIPrompt00000032 = "RCIPrompt00000032";
        public const string RCIPrompt00000033 = "RCIPrompt00000033";
        public const string RCIPrompt00000034 = "RCIPrompt00000034";
        public const string RCIPrompt00000035 = "RCIPrompt00000035";
        public const string RCIPrompt00000036 = "RCIPrompt00000036";
        public const string RCIPrompt00000037 = "RCIPrompt00000037";
        public const string RCIPrompt00000038 = "RCIPrompt00000038";
        public const string RCIPrompt00000039 = "RCIPrompt00000039";
        public const string RCIPrompt00000040 = "RCIPrompt00000040";
        public const string RCIPrompt00000041 = "RCIPrompt00000041";
        public const string RCIPrompt00000042 = "RCIPrompt00000042";
        public const string RCIPrompt00000043 = "RCIPrompt00000043";
        public const string RCIPrompt00000044 = "RCIPrompt00000044";
        public const string RCIPrompt00000045 = "RCIPrompt00000045";
        public const string RCIPrompt00000046 = "RCIPrompt00000046";
        public const string RCIPrompt00000047 = "RCIPrompt00000047";
        public const string RCIPrompt00000048 = "RCIPrompt00000048";
        public const string RCIPrompt00000049 = "RCIPrompt00000049";
        public const string RCIPrompt00000050 = "RCIPrompt00000050";
        public const string RCIPrompt00000051 = "RCIPrompt00000051";
        public const string RCIPrompt00000052 = "RCIPrompt00000052";
        public const string RCIPrompt00000053 = "RCIPrompt00000053";
        public const string RCIPrompt00000054 = "RCIPrompt00000054";
        public const string RCIPrompt00000055 = "RCIPrompt00000055";
        public const string RCIPrompt00000056 = "RCIPrompt00000056";
        public const string RCIPrompt00000057 = "RCIPrompt00000057";
        public const string RCIPrompt00000058 = "RCIPrompt00000058";
        public const string RCIPrompt00000059 = "RCIPrompt00000059";
        public const string RCIPrompt00000060 = "RCIPrompt00000060";
        public const string RCIPrompt00000061 = "RCIPrompt00000061";
        public const string RCIPrompt00000062 = "RCIPrompt00000062";
        public const string RCIPrompt00000063 = "RCIPrompt00000063";
        public const string RCIPrompt00000064 = "RCIPrompt00000064";
        public const string RCIPrompt00000065 = "RCIPrompt00000065";
        public const string RCIPrompt00000066 = "RCIPrompt00000066";
        /// <summary>
        /// Default RCI of ExceededDslLovMaxSizeException when it is built from a cause, from debug
        /// text alone, or with no arguments.
        /// </summary>
        public const string RCIJRC00005551 = "RCIJRC00005551";
        /// <summary>
        /// Default RCI of DslLovException in the same three constructor forms.
        /// </summary>
        public const string RCIJRC00005582 = "RCIJRC00005582";
    }

    /// <summary>
    /// Integer result codes, each paired by its trailing comment with one of the two JRC root-cause
    /// identifiers above.
    /// </summary>
    public class PromptingCOMHRESULT
    {
        /// <summary>
        /// The hexadecimal literal is above int.MaxValue, so unchecked converts its bit pattern
        /// into a negative int; without unchecked the constant expression would not compile.
        /// </summary>
        public const int ERROR_JRC_ExceededDslLovMaxSize = unchecked((int)0x8004101E);    // RCIJRC00005551
        /// <summary>
        /// Same unchecked conversion as the line above, for the DslLovException cause.
        /// </summary>
        public const int ERROR_JRC_DslLov = unchecked((int)0x8004101F);    // RCIJRC00005582
    }
}
