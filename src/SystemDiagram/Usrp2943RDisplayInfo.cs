using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.Usrp.SystemDesign.SystemModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Represents the UI Information for <see cref="Usrp2943RCatalogItem"/>
    /// </summary>
    [ExportDisplayInfo(
        typeof(Usrp2943RDisplayInfo),
        typeof(Usrp2943RCatalogItem),
        DisplayNameResourceKey = nameof(SMResources.Usrp2943DisplayName),
        ShortNameResourceKey = nameof(SMResources.Usrp2943ShortName),
        PaletteIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPaletteIcon,
        SmallIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        PartsViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        LargeIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        IconViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioIconViewIcon,
        Weight = 0.4d)]
    public class Usrp2943RDisplayInfo : DisplayInfoExport<DesktopUsrpRioPaletteCategory>
    {
    }
}
