/*
 * Singleton behind the index menu. Init sets the title for the current battle, and Enable/Disable
 * toggle the menu's UI element. OptionSelected turns a clicked button into a newly instantiated
 * layout, which it hands to IndexViewer. Enabling also registers a back handler that reopens the
 * burger menu.
 */
using UnityEngine;

public class IndexMenu : MonoSingleton<IndexMenu>
{
    [SerializeField]
    private IVLayoutPersonnel personnelLayout;
    [SerializeField]
    private IVLayoutDiary diaryLayout;
    [SerializeField]
    private IVLayoutHardware hardwareLayout;
    [SerializeField]
    private IVLayoutMedia mediaLayout;
    [SerializeField]
    private IVLayoutTree militaryTreesLayout;
    [SerializeField]
    private IVLayoutAudio audioLayout;

    [SerializeField] private UILabel titleLabel;

    public void Init()
    {
        if (Data.currentBattle == eBattle.battleA)
        {
            titleLabel.text = "MATERIEL: THIRD YPRES PART ONE";
        }
        else
        {
            titleLabel.text = "MATERIEL: THIRD YPRES PART TWO";
        }
    }

    public void EnableIndexMenu()
    {
        // The third argument passes whether the map screen is currently visible. The visit is
        // tracked per battle.
        UIStateManager.SetUIElementActive(UIElement.IndexMenu, true, UIStateManager.IsUIElementVisible(UIElement.MapScreen));
        Data.tracking.visit_indexes_screen.Track(Data.currentBattle.ToString());

        InputManager.RegisterBackButton(ProcessBackButton);
    }

    public void DisableIndexMenu()
    {
        UIStateManager.SetUIElementActive(UIElement.IndexMenu, false);
    }

    public void OptionSelected(GameObject gameObject)
    {
        // The clicked GameObject's name must exactly match an IndexOption member. Otherwise
        // Enum.Parse throws before anything changes.
        IndexOption selectedOption = (IndexOption)System.Enum.Parse(typeof(IndexOption), gameObject.name);

        // The burger menu is hidden before the chosen layout is shown.
        UIStateManager.SetUIElementActive(UIElement.BurgerMenu, false);

        switch (selectedOption)
        {
            // Each case instantiates a new copy of its serialized layout for IndexViewer and
            // records a per-battle visit.
            case IndexOption.Personnel: // Personnel
                IVLayoutPersonnel personLayout = Instantiate(personnelLayout);
                MonoSingleton<IndexViewer>.Instance.ShowIndexData(selectedOption, personLayout);
                Data.tracking.visit_personnel_screen.Track(Data.currentBattle.ToString());
                break;
            case IndexOption.Trees:
                IVLayoutTree militaryTrees = Instantiate(militaryTreesLayout);
                MonoSingleton<IndexViewer>.Instance.ShowIndexData(selectedOption, militaryTrees);
                Data.tracking.visit_military_trees_screen.Track(Data.currentBattle.ToString());
                break;
            case IndexOption.Diaries:
                IVLayoutDiary diaryLayout = Instantiate(this.diaryLayout);
                MonoSingleton<IndexViewer>.Instance.ShowIndexData(selectedOption, diaryLayout);
                Data.tracking.visit_diaries_screen.Track(Data.currentBattle.ToString());
                break;
            case IndexOption.Hardware:
                IVLayoutHardware hardwareLayout = Instantiate(this.hardwareLayout);
                MonoSingleton<IndexViewer>.Instance.ShowIndexData(selectedOption, hardwareLayout);
                Data.tracking.visit_military_hardware_screen.Track(Data.currentBattle.ToString());
                break;
            // The Videos option shows the media layout, which holds both videos and photos.
            case IndexOption.Videos:
                IVLayoutMedia mediaLayout = Instantiate(this.mediaLayout);
                MonoSingleton<IndexViewer>.Instance.ShowIndexData(selectedOption, mediaLayout);
                Data.tracking.visit_videos_screen.Track(Data.currentBattle.ToString());
                break;
            case IndexOption.Audio:
                IVLayoutAudio audioLayout = Instantiate(this.audioLayout);
                MonoSingleton<IndexViewer>.Instance.ShowIndexData(selectedOption, audioLayout);
                Data.tracking.visit_audio_screen.Track(Data.currentBattle.ToString());
                break;
        }

        // Runs for every option, including any without a case. Tree view mode is on only for
        // Trees, and then the viewer is shown.
        MonoSingleton<IndexViewer>.Instance.SetMilitaryTreeView(selectedOption == IndexOption.Trees);
        UIStateManager.SetUIElementActive(UIElement.IndexViewer, true);
    }

    /// <summary>
    /// Back handler: reopens the burger menu, then returns true.
    /// </summary>
    private bool ProcessBackButton()
    {
        MonoSingleton<BurgerMenu>.Instance.EnableBurgerMenu();

        return true;
    }
}
