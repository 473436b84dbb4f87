using NationalInstruments.SystemDiagram.Design;
using NationalInstruments.SystemDiagram.SourceModel;
using NationalInstruments.Usrp.SystemDesign.SystemModel;

namespace NationalInstruments.Usrp.SystemDesign.SystemDiagram
{
    /// <summary>
    /// Represents the UI Information for <see cref="Usrp2952RCatalogItem"/>
    /// </summary>
    [ExportDisplayInfo(
        typeof(Usrp2952RDisplayInfo),
        typeof(Usrp2952RCatalogItem),
        DisplayNameResourceKey = nameof(SMResources.Usrp2952DisplayName),
        ShortNameResourceKey = nameof(SMResources.Usrp2952ShortName),
        PaletteIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPaletteIcon,
        SmallIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        PartsViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        LargeIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioPartsViewIcon,
        IconViewIconPath = UsrpSystemDiagramDisplayConstants.UsrpRioIconViewIcon,
        Weight = 0.4d)]
    public class Usrp2952RDisplayInfo : DisplayInfoExport<DesktopUsrpRioPaletteCategory>
    {
    }
}
