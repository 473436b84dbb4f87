using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.Usrp.SystemDesign.SystemModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Represents the UI Information for <see cref="Usrp2940R120CatalogItem"/>
    /// </summary>
    [ExportDisplayInfo(
        typeof(Usrp2940R120DisplayInfo),
        typeof(Usrp2940R120CatalogItem),
        DisplayNameResourceKey = nameof(SMResources.Usrp2940Clock200DisplayName),
        ShortNameResourceKey = nameof(SMResources.Usrp2940Clock200ShortName),
        PaletteIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPaletteIcon,
        SmallIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        PartsViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        LargeIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        IconViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioIconViewIcon,
        Weight = 0.4d)]
    public class Usrp2940R120DisplayInfo : DisplayInfoExport<DesktopUsrpRioPaletteCategory>
    {
    }
}
