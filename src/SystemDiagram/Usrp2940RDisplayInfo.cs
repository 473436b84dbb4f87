using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.Usrp.SystemDesign.SystemModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Represents the UI Information for <see cref="Usrp2940RCatalogItem"/>
    /// </summary>
    [ExportDisplayInfo(
        typeof(Usrp2940RDisplayInfo),
        typeof(Usrp2940RCatalogItem),
        DisplayNameResourceKey = nameof(SMResources.Usrp2940DisplayName),
        ShortNameResourceKey = nameof(SMResources.Usrp2940ShortName),
        PaletteIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPaletteIcon,
        SmallIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        PartsViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        LargeIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        IconViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioIconViewIcon,
        Weight = 0.4d)]
    public class Usrp2940RDisplayInfo : DisplayInfoExport<DesktopUsrpRioPaletteCategory>
    {
    }
}
