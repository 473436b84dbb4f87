using NationalInstruments.Core;
using NationalInstruments.SystemDiagram.SourceModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// An implementation of <see cref="ISystemHardwareContentService"/>.
    /// This is used to add additional information to hardware content.
    /// </summary>
    internal class UsrpHardwareModuleContentService : SystemHardwareContentService
    {
        /// <inheritdoc/>
        public override bool ShowAlias => true;

        /// <inheritdoc/>
        public override float AliasFontSize => 14f;

        /// <inheritdoc/>
        public override float SublabelFontSize => 9f;

        /// <inheritdoc/>
        public override float IconSize => 16f;

        /// <inheritdoc/>
        public override float ItemHeight => 28f;

        /// <inheritdoc/>
        public override float BottomSpacing => 6f;

        /// <inheritdoc/>
        public override bool ShowModelName => true;

        /// <inheritdoc/>
        public override SMThickness IconMargin => new SMThickness(18, 4, 0, 0);
    }
}
