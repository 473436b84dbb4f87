using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.Usrp.SystemDesign.SystemModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Represents the UI Information for <see cref="Usrp2953RCatalogItem"/>
    /// </summary>
    [ExportDisplayInfo(
        typeof(Usrp2953RDisplayInfo),
        typeof(Usrp2953RCatalogItem),
        DisplayNameResourceKey = nameof(SMResources.Usrp2953DisplayName),
        ShortNameResourceKey = nameof(SMResources.Usrp2953ShortName),
        PaletteIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPaletteIcon,
        SmallIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        PartsViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        LargeIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        IconViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioIconViewIcon,
        Weight = 0.4d)]
    public class Usrp2953RDisplayInfo : DisplayInfoExport<DesktopUsrpRioPaletteCategory>
    {
    }
}
