using System.Text.RegularExpressions;
using NationalInstruments.SourceModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Detects if a user is using a deprecated target.
    /// </summary>
    internal class UsrpDeprecated120AChecker : ErrorDetector
    {
        /// <summary>
        /// Checks the process to see if it is using a deprecated target.
        /// </summary>
        /// <param name="process">System being checked.</param>
        /// <param name="reporter">Reporter to update with errors.</param>
        protected override void CheckCore(IProcess process, IErrorReporter reporter)
        {
            // The character classes also match a literal comma, so a name like "USRP-29,,ROld"
            // would match too; plain model names such as "USRP-2940R" lack "Old" and never warn.
            if (Regex.IsMatch(process.Name, "USRP-29[4,5][0,2,3]ROld"))
            {
                // This is a warning, not an error, so a deprecated target stays usable.
                reporter.SetWarningOnResource(process, UsrpSystemDiagramErrorMessage.Deprecated120ATarget);
            }
        }
    }
}
