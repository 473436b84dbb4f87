using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.Usrp.SystemDesign.SystemModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Represents the UI Information for <see cref="Usrp2952R120CatalogItem"/>
    /// </summary>
    [ExportDisplayInfo(
        typeof(Usrp2952R120DisplayInfo),
        typeof(Usrp2952R120CatalogItem),
        DisplayNameResourceKey = nameof(SMResources.Usrp2952Clock200DisplayName),
        ShortNameResourceKey = nameof(SMResources.Usrp2952Clock200ShortName),
        PaletteIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPaletteIcon,
        SmallIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        PartsViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        LargeIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        IconViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioIconViewIcon,
        Weight = 0.4d)]
    public class Usrp2952R120DisplayInfo : DisplayInfoExport<DesktopUsrpRioPaletteCategory>
    {
    }
}
