// The ProShop scene: the data loaders first (their Start fills the lists that the shop reads),
// then the shop, the outfit manager, the hunt briefing and their buttons.
using UnityEngine;

namespace BowHunterHost
{
    public static partial class Scenes
    {
        static void ProShopScene()
        {
            Add<HuntListStringCSV>("HuntList", l => l.csvFile = Text("Data/HuntList"));
            Add<HuntListStringCSVR2>("HuntListR2", l => l.csvFile = Text("Data/HuntListR2"));
            Add<ProgressionHuntManager>("Progression", l => l.csvFile = Text("Data/Progression"));
            Add<ProgressionHuntManagerR2>("ProgressionR2", l => l.csvFile = Text("Data/ProgressionR2"));
            Add<TreeStandInfo>("TreeStands", l => l.csvFile = Text("Data/TreeStands"));
            Add<TreeStandInfoR2>("TreeStandsR2", l => l.csvFile = Text("Data/TreeStandsR2"));
            Add<ItemListCSV>("ItemList", l => l.csvFile = Text("Data/ItemList"));
            TournamentData();

            Add<AudioSource>("SoundCamera");
            Add<ProShopManager>("ProShopManager");
            Add<ClothingSelectionManager>("ClothingSelectionManager");
            Add<MissionManager>("MissionManager");
            Add<EnergyLevelBarStatus>("EnergyBar");
            Add<FlurryEventLogger>("Analytics");
        }
    }
}
