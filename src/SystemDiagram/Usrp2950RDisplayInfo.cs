using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.Usrp.SystemDesign.SystemModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Represents the UI Information for <see cref="Usrp2950RCatalogItem"/>
    /// </summary>
    [ExportDisplayInfo(
        typeof(Usrp2950RDisplayInfo),
        typeof(Usrp2950RCatalogItem),
        DisplayNameResourceKey = nameof(SMResources.Usrp2950DisplayName),
        ShortNameResourceKey = nameof(SMResources.Usrp2950ShortName),
        PaletteIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPaletteIcon,
        SmallIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        PartsViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        LargeIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        IconViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioIconViewIcon,
        Weight = 0.4d)]
    public class Usrp2950RDisplayInfo : DisplayInfoExport<DesktopUsrpRioPaletteCategory>
    {
    }
}
