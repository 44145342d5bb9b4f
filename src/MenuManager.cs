/*
 * Runs the main menu of a game-studio management game: one MonoBehaviour that reads and writes the
 * player's saved counters in LootPlayer and turns them into panel states and texts. PlayerStats
 * holds values such as money, XP, energy, fans, days and lifetime totals, and SettingGame holds
 * timers and flags. UpdatePosleLootPlayer has to run once the save is loaded, because it splits
 * the comma-joined Texnol, Sience, Ohter and StaticJobs strings into the Chek arrays that Update
 * and most buttons index. Update runs a one-second tick for energy regeneration, bills, random
 * events, day rollover, the three-share indie payout and the AAA countdown, and it checks for
 * bankruptcy and death on every frame. Button handlers change the counters, join the changed array
 * back into its LootPlayer string, call SaveLocal and refresh the texts through UpdateStatics.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class MenuManager : MonoBehaviour {

    /// <summary>
    /// Animator whose bool parameters (Money, Helth, Gamepad, Lampa, Other, Studio, Static, Games,
    /// GamesAAA, AAAMask, GameEnds) record which tab or panel is open. Several tab methods read
    /// them with GetBool to find the open tab they must switch off before opening another, so the
    /// parameter names here must match the controller exactly.
    /// </summary>
    public Animator MenuGame;
    /// <summary>
    /// One AudioSource carries both the looping menu music and the click sounds played with
    /// PlayOneShot. Update gives it a new random clip whenever it stops and mute is off.
    /// </summary>
    public AudioSource GameFons;
    public Text Money;
    public Text Xp;
    public Text Fans;
    public Text Energi;
    public Text Nedel;
    public Text Days;
    /// <summary>
    /// Allmoney, Allnotmoney and AllDowln show the lifetime totals in PlayerStats[6] (everything
    /// earned), PlayerStats[7] (everything spent) and PlayerStats[8] (the best download count of a
    /// single game).
    /// </summary>
    public Text Allmoney;
    public Text Allnotmoney;
    public Text AllDowln;
    /// <summary>
    /// Label and button of the ad-free offer. PurchaseStart and the purchase callback switch them
    /// between the price text with an enabled button and the bought text with a disabled one.
    /// </summary>
    public Text NOADSTE;
    public Button NoadsButton;
    /// <summary>
    /// Two objects that are never both shown: the buy option while the glavadeva product is not
    /// owned, and the select option once PlayerStats[15] is 1.
    /// </summary>
    public GameObject GlavaDevPay;
    public GameObject GlavaDevSelect;
    public GameObject RSSMask;
    public GameObject VKpress;

    /// <summary>
    /// Time.time at which the next one-second tick in Update is due.
    /// </summary>
    float NextSeconds;
    /// <summary>
    /// True while money is below zero and the countdown in SettingGame[3] is running. Update sets
    /// and clears it on every frame from the sign of money.
    /// </summary>
    public bool Bankrot;
    /// <summary>
    /// True during an indie game's 240-second sales run. Update counts SettingGame[5] down only
    /// while this is set.
    /// </summary>
    public bool Relaez;
    public bool reklam;
    /// <summary>
    /// Latch for the low-energy message. It is armed once energy is above 10 while ChekOthe[5] is
    /// set, and disarmed when the message shows, so the message appears once for each drop to 10 or
    /// below and not on every frame.
    /// </summary>
    public bool GirlAten;
    /// <summary>
    /// Countdowns counted in ticks of the one-second loop. NextTimePopulars restarts at 200 and
    /// triggers bills and a new trend. NextTimeWorld restarts at 30 and advances the day.
    /// NextTimeMinusother restarts at 5 and drives energy regeneration.
    /// </summary>
    public int NextTimePopulars;
    public int NextTimeWorld;
    public int NextTimeReklama;
    public int NextTimeMinusother;
    /// <summary>
    /// Menu music clips. Update picks one with Random.Range(0, 3), so indices 0 to 2 must exist.
    /// </summary>
    public AudioClip[] SoundMenu;
    public AudioClip Click;
    public AudioClip ClickPrio;
    public AudioClip Klava;
    public AudioClip KlavaSozdat;
    /// <summary>
    /// Button pair swapped when the AAA countdown in SettingGame[17] reaches 0: element 0 is hidden
    /// and element 1 shown. AAAEnd swaps them back.
    /// </summary>
    public GameObject[] knopkiAAAEndreliz;

    bool Mute;
    public Image Mutes;

    public GameObject DonatMask;

    /// <summary>
    /// Shared message popup. Most events write their headline into TextinfoEvent and their effect
    /// line into Evetposledovat, then show the popup together with the DieFon dimmer. CloseEvents
    /// hides both again.
    /// </summary>
    public GameObject EventMask;//events
    public Text TextinfoEvent;
    public Text Evetposledovat;

    /// <summary>
    /// Assigned in Start rather than Awake, so other scripts can use MenuManager.Instance only
    /// after this object's Start has run.
    /// </summary>
    public static MenuManager Instance { get; set; }
    //AAAEnds
    public Text Timereliz;

    /// <summary>
    /// Two AAA panels switched together: element 0 while the release runs, element 1 for the result
    /// screen that AAAEndreliz opens.
    /// </summary>
    public GameObject[] AAAEndREl;
    /// <summary>
    /// Fields of the current AAA record, split on '~' from LootPlayer.GameRelizAAA. Judged by how
    /// they are used: 0 is the name, 1 the score, 3 and 4 the genre and theme as 1-based icon
    /// indices, 5 the downloads, 6 the downloads counted per fan, and 7 the money.
    /// </summary>
    public string[] GameHaracter;
    public Text NameAAA;
    public Text BallAAA;
    /// <summary>
    /// Genre and theme icons of the AAA release, indexed by GameHaracter[3] and GameHaracter[4]
    /// minus one.
    /// </summary>
    public GameObject[] ishanarAAA;
    public GameObject[] iTematikaAAA;
    public Text nameGameAr;
    public Text cashAr;
    public Text ZatratAr;
    public Text DowlnAr;
    public Text BallsredAr;
    /// <summary>
    /// Genre and theme icons of the archive view. ArhivGames hides all of them, then shows the ones
    /// named by the displayed record.
    /// </summary>
    public GameObject[] ShanrAR;
    public GameObject[] TematikAr;
    public Button PravoAr;
    public Button LevoAr;
    /// <summary>
    /// Zero-based index of the archive record shown in the statistics panel. Most of the time it
    /// points at the newest game, PlayerStats[9] - 1.
    /// </summary>
    public int ar = 0;
    public Text NomerIgr;

    public Text Populars;
    /// <summary>
    /// Four trend markers. PopularFree and the load path show exactly one of them, chosen by
    /// PlayerStats[10] in the range 0 to 3.
    /// </summary>
    public GameObject[] PopularsI;

    /// <summary>
    /// Flag arrays parsed from the LootPlayer strings by UpdatePosleLootPlayer. ChekTex holds 15
    /// "0"/"1" entries, ChekOthe holds 11, ChekSience holds 3 study levels as number strings, and
    /// ChekJobs holds 8 XP thresholds. After a change, the array is joined back with commas into
    /// its LootPlayer string before SaveLocal, so the number of entries must not change.
    /// </summary>
    string[] ChekJobs;
    public string[] ChekTex;
    public string[] ChekSience;
    public string[] ChekOthe;

    /// <summary>
    /// Tutorial overlay. optionsTutor needs at least seven objects because TutuorSel uses index 6.
    /// Vita and Kir are the two speech lines that each page rewrites.
    /// </summary>
    public GameObject TutorMask;
    public GameObject[] optionsTutor;
    public Text Vita;
    public Text Kir;
    /// <summary>
    /// Rating prompt. KnopkaClear shows it while the question is still unanswered, and Update shows
    /// it again when the delay in SettingGame[14] runs out. StartYes, StartNO and StartPoshe close
    /// it.
    /// </summary>
    public GameObject Stars;

    /// <summary>
    /// Archive records from GamesPalyers split on '%'. When each record is stored with a trailing
    /// '%', as AAAEnd does, the split leaves an empty last element, so Length is the game count
    /// plus one. The arrow logic relies on this.
    /// </summary>
    public string[] Games;
    public string[] GameinforsString;
    /// <summary>
    /// True while an AAA project is in release. It gates the countdown in Update and the salary
    /// deduction on each regeneration cycle, and it selects the route GamesMaskAAA takes.
    /// </summary>
    public bool RelizAAA;
    /// <summary>
    /// Two indie panels: element 0 while no game is selling, element 1 with the live counters
    /// during a sales run.
    /// </summary>
    public GameObject[] InformGames;
    public Text NameGame;
    public Text MoneyTE;
    public Text FanTE;
    public Text Dowln;
    public Text Second;
    public GameObject[] ShanrIconGame;
    public GameObject[] TematikaIconGame;
    public Text Sredmark;
    public Text Zatrat;
    /// <summary>
    /// Genre and theme markers on the creation result, indexed by CreatGame.Shanar and
    /// CreatGame.Tematika minus one. GamesCreated shows them and KnopkaClear hides them.
    /// </summary>
    public GameObject[] Shanar;
    public GameObject[] teoretik;
    /// <summary>
    /// Create button. GamesCreated disables it and KnopkaClear enables it again, so only one indie
    /// game sells at a time.
    /// </summary>
    public Button GameCreats;
    public bool ReklamaStop;

    /// <summary>
    /// Opens the other app's Google Play page without any reward or counter change.
    /// </summary>
    public void ReklamaRSSB()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.galrivio.readysteadyswipe");
    }

    /// <summary>
    /// Reward path of the cross-promotion prompt. Setting PlayerStats[16] to 3 stops the prompt for
    /// good, and the 7500 goes into both money and lifetime income before the page opens.
    /// ViewRSSClose then only hides the panel, because its counter is already at the limit.
    /// </summary>
    public void ReklamaRSSBMask()
    {
        LootPlayer.Instance.PlayerStats[16] = 3;
        LootPlayer.Instance.PlayerStats[0] += 7500;
        LootPlayer.Instance.PlayerStats[6] += 7500;
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.galrivio.readysteadyswipe");
        ViewRSSClose();
    }

    public void ViewRSS()
    {
        RSSMask.SetActive(true);
    }

    /// <summary>
    /// Each dismissal raises PlayerStats[16] by one, up to 3. At 3 the prompt no longer appears on
    /// load or after the tutorial, so a player who never visits sees it at most three times.
    /// </summary>
    public void ViewRSSClose()
    {
        if (LootPlayer.Instance.PlayerStats[16] < 3)
            LootPlayer.Instance.PlayerStats[16]++;

        RSSMask.SetActive(false);
    }

    /// <summary>
    /// Subscribing in Awake means a purchase completed while this menu exists reaches
    /// PurchaseManager_OnPurchaseNonConsumable. The frame rate is capped at 60 at the same point.
    /// </summary>
    void Awake()
    {
            Application.targetFrameRate = 60;
            PurchaseManager.OnPurchaseNonConsumable += PurchaseManager_OnPurchaseNonConsumable;//подписались на покупку
    }

    /// <summary>
    /// Handles completed non-consumable purchases by product id. The ad-free product grants 200000
    /// money, 10000 fans and matching lifetime income, and sets PlayerStats[13] to 1; that flag
    /// skips video ads and enables the ad-free recovery on the death panel. The glavadeva product
    /// sets PlayerStats[15] and swaps its buy and select objects. Both products save and refresh
    /// the texts; any other id is ignored.
    /// </summary>
    void PurchaseManager_OnPurchaseNonConsumable(UnityEngine.Purchasing.PurchaseEventArgs args)
    {
        if (args.purchasedProduct.definition.id == "noads")
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 200000;
            LootPlayer.Instance.PlayerStats[3] = LootPlayer.Instance.PlayerStats[3] + 10000;
            LootPlayer.Instance.PlayerStats[13] = 1;
            LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 200000;
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();
            NOADSTE.text = "куплен";
            NoadsButton.interactable = false;
        }
        else if (args.purchasedProduct.definition.id == "glavadeva")
        {
            GlavaDevPay.SetActive(false);
            GlavaDevSelect.SetActive(true);
            LootPlayer.Instance.PlayerStats[15] = 1;
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();
        }
    }

    /// <summary>
    /// Brings the saved flags in line with the store's ownership state. PlayerStats[13] and
    /// PlayerStats[15] are overwritten with 1 or 0 from CheckBuyState, so the store, not the save
    /// file, decides them. It runs at the end of loading and each time the donate panel opens.
    /// </summary>
    void PurchaseStart()//проверка покупок
    {
        if (PurchaseManager.CheckBuyState("noads"))
        {
            LootPlayer.Instance.PlayerStats[13] = 1;
            NOADSTE.text = "куплен";
            NoadsButton.interactable = false;
        }
        else
        {
            LootPlayer.Instance.PlayerStats[13] = 0;
            NOADSTE.text = "Цена: 50 рублей";
            NoadsButton.interactable = true;
        }

        //GlavaDev
        if (PurchaseManager.CheckBuyState("glavadeva"))
        {
            LootPlayer.Instance.PlayerStats[15] = 1;
            GlavaDevPay.SetActive(false);
            GlavaDevSelect.SetActive(true);

            LootPlayer.Instance.SaveLocal();
        }
        else
        {
            LootPlayer.Instance.PlayerStats[15] = 0;
            GlavaDevPay.SetActive(true);
            GlavaDevSelect.SetActive(false);
            LootPlayer.Instance.SaveLocal();
        }

    }

    /// <summary>
    /// Shows the community prompt over the dimmer. GamesMaskAAA calls it while SettingGame[18] is
    /// still 0.
    /// </summary>
    public void VKview()
    {
        DieFon.SetActive(true);
        VKpress.SetActive(true);
    }

    /// <summary>
    /// Declining sets SettingGame[18] to 1. The prompt is then not offered again, and YesVK no
    /// longer pays its bonus.
    /// </summary>
    public void NOVK()
    {
        LootPlayer.Instance.SettingGame[18] = 1;
        DieFon.SetActive(false);
        VKpress.SetActive(false);
    }

    /// <summary>
    /// The 50000 bonus is paid only while SettingGame[18] is not 1, and the flag is set in the same
    /// step, so the bonus comes at most once. Later calls only open the VK page.
    /// </summary>
    public void YesVK()
    {
        if (LootPlayer.Instance.SettingGame[18] != 1)
        {
            LootPlayer.Instance.SettingGame[18] = 1;
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 50000;
            LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 50000;
            DieFon.SetActive(false);

            VKpress.SetActive(false);
            FonEror.SetActive(true);
            EventMask.SetActive(true);
            TextinfoEvent.text = "Спасибо, что подписался!";
            Evetposledovat.text = "В благодарность даем тебе 50к!";


            Application.OpenURL("https://vk.com/galriviogames");
            
        }
        else
            Application.OpenURL("https://vk.com/galriviogames");

    }


    /// <summary>
    /// Schedules the first one-second tick for one second from now and the first channel payment
    /// for 30 seconds from now. The energy cycle starts at 5.
    /// </summary>
    void Start () {

        Instance = this;
        NextSeconds = Time.time + 1;
        NextTimeYouTube = Time.time + 30;

        NextTimeReklama = 30;
        NextTimeMinusother = 5;

    }//загрузка игры

    /// <summary>
    /// Energy cap, recomputed by ScoreLimit from XP and owned cars. Regeneration and the food
    /// buttons clamp energy to it.
    /// </summary>
    public int MaxEng = 100;
    /// <summary>
    /// Open/closed counters for the statistics panel, the info popups and the studio panel, plus
    /// the current tutorial page. A value of 1 means closed, or the first page.
    /// </summary>
    int StaticToggle = 1;
    int InformToggle = 1;
    int StudioToggle = 1;
    int TutorPage = 1;
    private void Update()
    {
        // Checked on every frame, so while energy is -50 or lower, or the bankruptcy countdown is
        // below 0, the death panel is re-shown each frame until a recovery button changes those
        // values.
        Die();
        // Everything inside this block runs at most once a second. After a frame longer than a
        // second, only one tick runs, so missed ticks are not made up.
        if (Time.time > NextSeconds)
        {
            NextSeconds = Time.time + 1;

            // Acts on every sixth tick: the counter goes 5, 4, 3, 2, 1, 0, and the next tick takes
            // the else branch, resets it to 5 and regenerates energy.
            if (NextTimeMinusother > 0)
            {
                NextTimeMinusother--;
            }
            else if(NextTimeMinusother <= 0)
            {
                NextTimeMinusother = 5;
                // Regeneration happens only below the cap. ChekOthe[4] gives 75 per cycle and
                // takes priority over the 5 from ChekOthe[3]; without either, nothing is added.
                // Overshoot is clamped: 90 + 75 = 165 with a cap of 130 becomes 130.
                if (LootPlayer.Instance.PlayerStats[2] < MaxEng)
                {
                    if (ChekOthe[4] == "1")
                    {
                        LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] + 75;
                        UpdateStatics();
                    }
                    else if(ChekOthe[3] == "1")
                    {
                        LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] + 5;
                        UpdateStatics();
                    }
                    if (LootPlayer.Instance.PlayerStats[2] > MaxEng)
                    {
                        LootPlayer.Instance.PlayerStats[2] = MaxEng;
                        UpdateStatics();
                    }
                }
                // While an AAA release runs, the studio's AllZarplata is taken from money once per
                // cycle, that is every six seconds. Nothing is added to the spending total here.
                if(RelizAAA)
                    LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - StudioManeger.Instance.AllZarplata;
            }//проверка OTHER


            // Rating reminder. In state 3, which StartPoshe sets, SettingGame[14] falls by one
            // each tick from 600. Once it reaches 0, the prompt is re-shown on every tick until an
            // answer changes the state.
            if(LootPlayer.Instance.SettingGame[15] == 3)
            {
                if (LootPlayer.Instance.SettingGame[14] > 0)
                {
                    LootPlayer.Instance.SettingGame[14]--;
                }
                else if(LootPlayer.Instance.SettingGame[14] <= 0)
                {
                    Stars.SetActive(true);
                    DieFon.SetActive(true);
                }
            }

            // SettingGame[3] is the bankruptcy countdown in seconds. It is set further down when
            // money goes negative and counts down here once per second. Below 0 it has run out:
            // it stays there, with the death panel, until a continue button clears the debt.
            if (Bankrot)
            {
                if (LootPlayer.Instance.SettingGame[3] >= 0)
                {
                    LootPlayer.Instance.SettingGame[3]--;
                }
                else if (LootPlayer.Instance.SettingGame[3] <= -1)
                {
                    Die();
                }
            }//проверка О банкротстве

            // Acts every 201 ticks (200 down to 0, then the reset tick): bills are paid and a new
            // trend is drawn. SettingGame[4] is set to the full 200 here, and that is the value
            // UpdatePosleLootPlayer restores.
            if (NextTimePopulars > 0)
            {
                NextTimePopulars--;
            }
            else if (NextTimePopulars <= 0)
            {
                LootPlayer.Instance.SettingGame[4] = 200;
                NextTimePopulars = 200;
                PopularFree();
                Oplatakom();
            }//оплата коммуналки

            // Random events fire when the counter reaches 125, about 75 seconds after a bill, and
            // a second time at 25 when ChekOthe[1] is set.
            if (NextTimePopulars == 125)
            {
                EventInWorld();
            }
            if(ChekOthe[1] == "1" && NextTimePopulars == 25)
                EventInWorld();

            // A random headline appears at counter values 125 and 50. Random.Range(0, 20) returns
            // 0 to 19, one case for each text below.
            if (NextTimePopulars == 125 || NextTimePopulars == 50)
            {
                int pops = UnityEngine.Random.Range(0,20);
                if(pops == 0)
                {
                    Populars.text = "В игре DevTycoon случилось ужасное! новое обновление исправляет баги!";
                }
                else if (pops == 1)
                {
                    Populars.text = "Крупный издатель Uday исправил в своей игре баги, что привело к новым багам";
                }
                else if (pops == 2)
                {
                    Populars.text = "Студия GalriVio Games выпустила игру DevTycoon - разработчик игр";
                }
                else if (pops == 3)
                {
                    Populars.text = "В другом конце мира шарахнула молния, а ты все смотришь в телефон";
                }
                else if (pops == 4)
                {
                    Populars.text = "Breaking news! Ученые нашли бесконечный источник воды в твоей работе!";
                }
                else if (pops == 5)
                {
                    Populars.text = "Известный видеоблогер Хавинский умер от передозировки аудионаркотиками";
                }
                else if (pops == 6)
                {
                    Populars.text = "Идея для стартапа: Смотреть рекламу в своей же игре";
                }
                else if (pops == 7)
                {
                    Populars.text = "Ученые доказали пользу мемов для развития мозга(не головного)";
                }
                else if (pops == 8)
                {
                    Populars.text = "Секрет нового UPhone: почему стало на одну дырку меньше?";
                }
                else if (pops == 9)
                {
                    Populars.text = "Для смарт-часов YablokoWatch вышло новое приложение для создания ливерной колбасы";
                }
                else if (pops == 10)
                {
                    Populars.text = "Brazzer - ноутбук, опередивший свою цену";
                }
                else if (pops == 11)
                {
                    Populars.text = "Вчера в 10 вечера был ограблен караван";
                }
                else if (pops == 12)
                {
                    Populars.text = "Ученые доказали, что 100% людей умерших когда-либо дышали воздухом";
                }
                else if (pops == 13)
                {
                    Populars.text = "Найдена зависимость погодных условий от игры на губной гармошке(реально)";
                }
                else if (pops == 14)
                {
                    Populars.text = "Чай - самый продаваемый товар 2017 года";
                }
                else if (pops == 15)
                {
                    Populars.text = "Неизвестный мужчина сдал более 30 тонн бутылок в пункт приема стеклотары";
                }
                else if (pops == 16)
                {
                    Populars.text = "В городе N найден работник месяца: Полы в местном кафе затерты до дыр";
                }
                else if (pops == 17)
                {
                    Populars.text = "Молодой программист срочно госпитализирован из-за облучения от старого компьютера";
                }
                else if(pops == 18)
                {
                    Populars.text = "В городе N сегодня ничего не произошло (Фото с места событий)";
                }
                else if(pops == 19)
                {
                    Populars.text = "Игра DevTycoon - Разработчик игр набрала 30000 скачиваний!";
                }
            }

            // Day tick every 31 seconds. The day counter PlayerStats[5] rises by one, the upkeep
            // of owned items is charged and added to spending, and UpdateTimes rolls days into
            // weeks before the texts refresh.
            if (NextTimeWorld > 0)
            {
                NextTimeWorld--;
            }
            else if (NextTimeWorld <= 0)
            {
                LootPlayer.Instance.SettingGame[2] = 30;
                NextTimeWorld = 30;


                LootPlayer.Instance.PlayerStats[5] = LootPlayer.Instance.PlayerStats[5] + 1;

                // Daily upkeep: 5000 while ChekOthe[5] is set, and 12000 when ChekOthe[0] is the
                // only one of the first three housing flags that is set.
                if (ChekOthe[5] == "1")
                {
                    LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 5000;
                    LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 5000;
                }
                if(ChekOthe[0] == "1" && ChekOthe[1] == "0" && ChekOthe[2] == "0")
                {
                    LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 12000;
                    LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 12000;
                }
                UpdateTimes();
                UpdateStatics();
            }

            // Indie sales run. GamesCreated starts SettingGame[5] at 240, and it is decremented
            // before the checks, so each payout branch runs on the tick that lands on 144, 48 or
            // 0. The shares are 60%, 22% and 18%: with MoneyDoln 10000 the payouts are 6000, 2200
            // and 1800, which add up to 10000. The three phases last 96, 96 and 48 seconds.
            if (Relaez)
            {
                if (LootPlayer.Instance.SettingGame[5] > 0)
                {
                    LootPlayer.Instance.SettingGame[5]--;
                }
                if (LootPlayer.Instance.SettingGame[5] == 144)
                {
                    // Each payout goes to both money and lifetime income. Fans get the same share
                    // of downloads divided by FanOnDowln, using integer division: kolDowln 50000
                    // with FanOnDowln 10 gives 3000 fans here. The AddMoney and AddDowln calls
                    // that follow pass SlidScript the share for the phase that starts now.
                    LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + (int)(CreatGame.Instance.MoneyDoln * 0.6);
                    LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + (int)(CreatGame.Instance.MoneyDoln * 0.6);
                    FanTE.text = ((int)(CreatGame.Instance.kolDowln * 0.6) / CreatGame.Instance.FanOnDowln).ToString();
                    LootPlayer.Instance.PlayerStats[3] = LootPlayer.Instance.PlayerStats[3] + (int)(CreatGame.Instance.kolDowln * 0.6) / CreatGame.Instance.FanOnDowln;
                    SlidScript.Instance.AddMoney((float)(CreatGame.Instance.MoneyDoln * 0.22));
                    SlidScript.Instance.AddDowln(CreatGame.Instance.Time2);
                    UpdateStatics();
                }
                else if (LootPlayer.Instance.SettingGame[5] == 48)
                {
                    LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + (int)(CreatGame.Instance.MoneyDoln * 0.22);
                    LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + (int)(CreatGame.Instance.MoneyDoln * 0.22);
                    FanTE.text = ((int)(CreatGame.Instance.kolDowln * 0.82) / CreatGame.Instance.FanOnDowln).ToString();
                    LootPlayer.Instance.PlayerStats[3] = LootPlayer.Instance.PlayerStats[3] + (int)(CreatGame.Instance.kolDowln * 0.22) / CreatGame.Instance.FanOnDowln;
                    SlidScript.Instance.AddMoney((float)(CreatGame.Instance.MoneyDoln * 0.18));
                    // Halving AnimationTime, from 0.011 to 0.0055, makes the final counter run last
                    // twice as long. KnopkaClear and AAAEnd set it back to 0.011.
                    SlidScript.Instance.AnimationTime = 0.0055f;
                    SlidScript.Instance.AddDowln(CreatGame.Instance.Time3);
                    UpdateStatics();
                }
                else if(LootPlayer.Instance.SettingGame[5] == 0)
                {
                    // Final payout. The game's download count becomes the lifetime best if it
                    // beats PlayerStats[8]; then Relaez is cleared and KnopkaClear closes the
                    // release and resets the counters.
                    if(CreatGame.Instance.kolDowln > LootPlayer.Instance.PlayerStats[8])
                    {
                        LootPlayer.Instance.PlayerStats[8] = CreatGame.Instance.kolDowln;
                    }
                    LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + (int)(CreatGame.Instance.MoneyDoln * 0.18);
                    LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + (int)(CreatGame.Instance.MoneyDoln * 0.18);
                    FanTE.text = (CreatGame.Instance.kolDowln / CreatGame.Instance.FanOnDowln).ToString();
                    LootPlayer.Instance.PlayerStats[3] = LootPlayer.Instance.PlayerStats[3] + (int)(CreatGame.Instance.kolDowln * 0.18) / CreatGame.Instance.FanOnDowln;
                    InformGames[0].SetActive(true);
                    InformGames[1].SetActive(false);
                    Relaez = false;
                    KnopkaClear();
                    UpdateStatics();
                }

            }//создание игры

            // AAA countdown. SettingGame[17] falls once a second and also on each tap in TapsTime.
            // It stops at 0, and from then on this check keeps the button that leads to
            // AAAEndreliz visible.
            if (RelizAAA)
            {
                if (LootPlayer.Instance.SettingGame[17] > 0)
                {
                    LootPlayer.Instance.SettingGame[17]--;
                    Timereliz.text = LootPlayer.Instance.SettingGame[17].ToString();
                }
                if (LootPlayer.Instance.SettingGame[17] == 0)
                {
                    knopkiAAAEndreliz[0].SetActive(false);
                    knopkiAAAEndreliz[1].SetActive(true);
                }
            }

            // YouTube keeps its own 30-second timer, so calling it on every tick still pays only
            // every 30 seconds once the channel flag SettingGame[1] is 1.
            if(LootPlayer.Instance.SettingGame[1] == 1)
            {
                YouTube();
            }
            // XP milestones of 1000, 2500 and 3500 unlock ChekTex[9], ChekTex[10] and ChekTex[11].
            // The "0" test makes each unlock happen only once, and the 15 flags are joined back
            // into Texnol in order 0 to 14 before saving.
            if(LootPlayer.Instance.PlayerStats[1] >= 1000 && ChekTex[9] == "0")
            {
                ChekTex[9] = "1";
                LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
                LootPlayer.Instance.SaveLocal();
            }
            if (LootPlayer.Instance.PlayerStats[1] >= 2500 && ChekTex[10] == "0")
            {
                ChekTex[10] = "1";
                LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
                LootPlayer.Instance.SaveLocal();

            }
            if (LootPlayer.Instance.PlayerStats[1] >= 3500 && ChekTex[11] == "0")
            {
                ChekTex[11] = "1";
                LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
                LootPlayer.Instance.SaveLocal();
            }

        }

        // Bankruptcy starts on the frame money drops below 0 and adds 300 seconds (30 * 10) to the
        // countdown. The tick needs 301 seconds to take the countdown from 300 to -1. Only a
        // positive balance ends bankruptcy and clears the countdown, so a balance of exactly 0
        // neither starts nor ends it.
        if (LootPlayer.Instance.PlayerStats[0] < 0 && !Bankrot)
        {
            Bankrot = true;
            LootPlayer.Instance.SettingGame[3] = LootPlayer.Instance.SettingGame[3] + 30 * 10;
        }
        if(LootPlayer.Instance.PlayerStats[0] > 0 && Bankrot)
        {
            Bankrot = false;
            LootPlayer.Instance.SettingGame[3] = 0;
        }

        // Low-energy message while ChekOthe[5] is set. It shows once when energy is 10 or lower;
        // GirlAten then stays false until energy rises above 10 again.
        if(ChekOthe[5] == "1" && GirlAten && LootPlayer.Instance.PlayerStats[2] <= 10)
        {
            DieFon.SetActive(true);
            EventMask.SetActive(true);
            TextinfoEvent.text = "Милый! Ты себя вымотал, ну ка поешь!";
            Evetposledovat.text = "Уровень энергии ниже нормы!";
            GirlAten = false;

        }//проверка памяти девушки

        if (ChekOthe[5] == "1" && !GirlAten && LootPlayer.Instance.PlayerStats[2] > 10)
        {
            GirlAten = true;
        }

        // A new random clip starts as soon as the previous one ends, unless muted. MuteSong only
        // stops playback, so unmuting resumes the music through this check.
        if (!GameFons.isPlaying && !Mute)
        {
            GameFons.clip = SoundMenu[UnityEngine.Random.Range(0, 3)];
            GameFons.Play();
        }//музон в меню

        // Escape, which Unity also reports for the Android back button, closes panels through
        // BackMask.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            BackMask();
        }

    }

    /// <summary>
    /// Closes a finished AAA release. It pays fans (downloads divided by field 6, integer division)
    /// and the money from GameHaracter, updates the best-downloads record, resets the SlidScript
    /// AAA counters, hides the release icons, sends the leaderboards and appends the record to
    /// GamesPalyers. With fields 5 = 40000 and 6 = 20 the player gets 2000 fans. Nothing happens
    /// when no AAA release is active.
    /// </summary>
    public void AAAEnd()
    {
        if (RelizAAA)
        {
            knopkiAAAEndreliz[0].SetActive(true);
            knopkiAAAEndreliz[1].SetActive(false);

            AAAEndREl[0].SetActive(true);
            AAAEndREl[1].SetActive(false);

            LootPlayer.Instance.PlayerStats[3] = LootPlayer.Instance.PlayerStats[3] + int.Parse(GameHaracter[5]) / int.Parse(GameHaracter[6]);
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + int.Parse(GameHaracter[7]);
            LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + int.Parse(GameHaracter[7]);

            if(int.Parse(GameHaracter[5]) > LootPlayer.Instance.PlayerStats[8])
            {
                LootPlayer.Instance.PlayerStats[8] = int.Parse(GameHaracter[5]);
            }

            DieFon.SetActive(true);
            EventMask.SetActive(true);
            TextinfoEvent.text = "Игра " + GameHaracter[0] + " снята с продажи!";
            Evetposledovat.text = "Она принесла вам " + (int.Parse(GameHaracter[5]) / int.Parse(GameHaracter[6])).ToString() + " фанатов и " + GameHaracter[7] + " денег";

            SlidScript.Instance.MoneyCerNumberAAA = 0;
            SlidScript.Instance.DowlnCerNumberAAA = 0;
            SlidScript.Instance.MoneyNumberAAA = 0;
            SlidScript.Instance.DowlnNumberAAA = 0;
            SlidScript.Instance.AnimationTime = 0.011f;

            ishanarAAA[int.Parse(GameHaracter[3]) - 1].SetActive(false);
            iTematikaAAA[int.Parse(GameHaracter[4]) - 1].SetActive(false);


            GoogleOnl.Instance.leaderBooardsMoneySend();
            GoogleOnl.Instance.leaderBooardsFansSend();
            // GameRelizAAA is the stored record that updateposleSlid uses to resume a release
            // after loading. It is appended to the archive and then emptied below, so a reload
            // does not resume this finished release.
            CreatGame.Instance.ClearAAA();


            LootPlayer.Instance.GamesPalyers += LootPlayer.Instance.GameRelizAAA + "%";
            // ar is taken after the games count goes up, so it points at the record just
            // appended. With 10 games before, the count becomes 11 and ar = 10, the eleventh entry.
            LootPlayer.Instance.PlayerStats[9]++;
            ar = LootPlayer.Instance.PlayerStats[9] - 1;
            // CreatGame.Games is refreshed from the longer string so that CreatGame also sees the
            // new record.
            CreatGame.Instance.Games = LootPlayer.Instance.GamesPalyers.Split('%');
            LootPlayer.Instance.GameRelizAAA = string.Empty;
            RelizAAA = false;

            MenuGame.SetBool("AAAMask", false);
            
        }

    }

    /// <summary>
    /// Toggles the music and stores the choice in SettingGame[16], which UpdatePosleLootPlayer
    /// applies on load. The button tint shows the muted state, and unmuting leaves the restart to
    /// Update.
    /// </summary>
    public void MuteSong()
    {
        if(!Mute)
        {
            Mute = true;
            LootPlayer.Instance.SettingGame[16] = 1;
            GameFons.Stop();
            Mutes.color = new Color(0.7647059f, 0.7647059f, 0.7647059f, 1);
        }
        else if(Mute)
        {
            Mute = false;
            LootPlayer.Instance.SettingGame[16] = 0;
            Mutes.color = Color.white;
        }
    }

    /// <summary>
    /// Refreshes the purchase state before showing the donate panel, so its labels match the store
    /// even after a purchase made elsewhere.
    /// </summary>
    public void Donats()
    {
        PurchaseStart();
        DonatMask.SetActive(true);
        FonEror.SetActive(true);
    }

    public void ErorMaxClass()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Это максимальный уровень для этого сотрудника";
    }

    public void ErorNotMoneyUpdate()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Денег не найдено";
    }

    /// <summary>
    /// Studio acts as a toggle through StudioToggle: 1 opens the studio panel, closing whichever tab
    /// was open, and any larger value closes it. BackMask resets StudioToggle to 1.
    /// </summary>
    public void Studio()//фраза при выборе студии из ГОТОВОЙ СТУДИИ
    {
        if (StudioToggle == 1)
        {
            if (MenuGame.GetBool("Money"))
            {
                MenuGame.SetBool("Studio", true);
                MenuGame.SetBool("Money", false);
            }
            else if (MenuGame.GetBool("Helth"))
            {
                MenuGame.SetBool("Studio", true);
                MenuGame.SetBool("Helth", false);
            }
            else if (MenuGame.GetBool("Gamepad"))
            {
                MenuGame.SetBool("Studio", true);
                MenuGame.SetBool("Gamepad", false);
            }
            else if (MenuGame.GetBool("Lampa"))
            {
                MenuGame.SetBool("Studio", true);
                MenuGame.SetBool("Lampa", false);
            }
            else if (MenuGame.GetBool("Other"))
            {
                MenuGame.SetBool("Studio", true);
                MenuGame.SetBool("Other", false);

            }
            else if (MenuGame.GetBool("AAAMask"))
            {
                MenuGame.SetBool("Studio", true);
                MenuGame.SetBool("AAAMask", false);
            }
            MenuGame.SetBool("Studio", true);
            StudioManeger.Instance.ChekHosesStudio();
            StudioManeger.Instance.updateTea();
            StudioManeger.Instance.ChekStudioGeek();
            StudioToggle++;
        }
        else if (StudioToggle > 1)
        {
            StudioManeger.Instance.ClosesUpdate();
            StudioManeger.Instance.CloseSerchGeek();
            StudioManeger.Instance.CloseStudioMenu();
            MenuGame.SetBool("Studio", false);
            StudioToggle = 1;
        }

        GameFons.PlayOneShot(Click);
    }

    /// <summary>
    /// Electricity bill, charged once per 200-tick cycle. It is a base of 150 plus the highest
    /// owned housing tier, the highest computer tier, the highest phone tier and the console. With
    /// ChekOthe[0], ChekTex[0] and ChekTex[5] owned, the bill is 150 + 1000 + 200 + 200 = 1550. It
    /// is taken from money without a balance check, added to spending and shown in the event popup.
    /// </summary>
    void Oplatakom()
    {
        int Electrich = 150;

        if (ChekOthe[2] == "1")
        Electrich += 45000;
        else if (ChekOthe[1] == "1")
        Electrich += 5000;
        else if (ChekOthe[0] == "1")
        Electrich += 1000;

        if (ChekTex[4] == "1")
        Electrich += 5000;

        else if (ChekTex[3] == "1")
        Electrich += 4000;

        else if (ChekTex[2] == "1")
        Electrich += 3000;

        else if (ChekTex[1] == "1")
        Electrich += 2500;

        else if (ChekTex[0] == "1")
        Electrich += 200;

        if (ChekTex[7] == "1")
        Electrich += 3000;

        else if (ChekTex[6] == "1")
        Electrich += 2500;

        else if (ChekTex[5] == "1")
        Electrich += 200;

        if (ChekTex[8] == "1")
        Electrich += 2500;

        LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - Electrich;
        LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + Electrich;
        DieFon.SetActive(true);
        EventMask.SetActive(true);
        TextinfoEvent.text = "Оплата электричества!";
        Evetposledovat.text = "-" + Electrich + " денег";
    }//Коммуналка

    /// <summary>
    /// Random life event chosen by wealth tier. Above 1,000,000 money, Random.Range(1, 8) picks one
    /// of seven events; otherwise Random.Range(1, 9) picks one of eight, from the middle tier above
    /// 150,000 or the lowest tier. Every event shows the popup and applies its money, energy or fan
    /// change, with losses added to spending and gains to lifetime income, then refreshes and
    /// saves. Energy is not clamped here, so an event can push it toward -50 or leave it above
    /// MaxEng.
    /// </summary>
    void EventInWorld()
    {
        if (LootPlayer.Instance.PlayerStats[0] > 1000000)
        {
            int Er = UnityEngine.Random.Range(1, 8);
            if (Er == 1)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Вы запачкали свой костюм из золотых слитков :(";
                Evetposledovat.text = "-40000 денег   -5 энергии";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 40000;

                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 40000;
                LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - 5;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 2)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Вы вложили деньги в проект и он принес дивиденты!";
                Evetposledovat.text = "+200000 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 200000;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 200000;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 3)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Вы вложили деньги в проект и он обанкротился!";
                Evetposledovat.text = "-135000 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 135000;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 135000;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 4)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Вы получили инвестиции от крупной компании!";
                Evetposledovat.text = "+300000 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 300000;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 300000;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 5)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Крупная компания подала на Вас в суд из-за авторских прав! Вот ты проказник!";
                Evetposledovat.text = "-400000 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 400000;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 400000;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 6)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Ваш проект выйграл на ИгроПланете! Выставка удалась!";
                Evetposledovat.text = "+350000 денег   +5000 фанатов";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 350000;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 350000;
                LootPlayer.Instance.PlayerStats[3] = LootPlayer.Instance.PlayerStats[3] + 5000;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 7)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Вы купили себе супер-дорогую безделушку, о которой так давно мечтали!";
                Evetposledovat.text = "-200000 денежек   +исполнение мечты детства :3";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 200000;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 200000;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
        }
        else if (LootPlayer.Instance.PlayerStats[0] > 150000)
        {
            int Er = UnityEngine.Random.Range(1, 9);
            if (Er == 1)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Ваш счет взломали русские хакеры";
                Evetposledovat.text = "-25000 денег   -50 энергии";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 25000;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 25000;
                LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - 50;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 2)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "какой-то бизнесмен инвестировал в ваш проект";
                Evetposledovat.text = "+35000 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 35000;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 35000;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 3)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Выплата банку за банковские карты";
                Evetposledovat.text = "-150 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 150;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 150;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 4)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Ставки на спорт - не самая лучшая идея";
                Evetposledovat.text = "-10000 денег -40 энергии";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 10000;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 10000;
                LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - 40;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 5)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Ты ограбил большой караван!";
                Evetposledovat.text = "+12000 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 12000;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 12000;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 6)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Караван с копиями твоих игр ограбил какой-то неудачник";
                Evetposledovat.text = "-12000 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 12000;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 12000;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 7)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Ты встретил того бомжа снова, - теперь он миллиардер";
                Evetposledovat.text = "+20000 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 20000;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 20000;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 8)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Ты помог своей бабушке на огороде (её не волнует, что ты бизнесмен)";
                Evetposledovat.text = "+100 денег на мороженку";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 100;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 100;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
        }
        else
        {
            int Er = UnityEngine.Random.Range(1, 9);            
            if (Er == 1)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "К тебе пришла бывшая, разбила окно, узнала о твоей измене. Эх..шалун..";
                Evetposledovat.text = "-500 денег на починку компьютера   +50 энергии";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 500;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 500;
                LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] + 50;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 2)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "На улице к тебе подошел бомж, сказал что ему тебя жалко..и дал тебе денег";
                Evetposledovat.text = "+114 денег и -10 энергии";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 114;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 114;
                LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - 10;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 3)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Идя домой с универа, ты увидел свою 'новую девушку', но она прошла мимо";
                Evetposledovat.text = "+25 энергии";
                LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] + 25;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 4)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "нельзя было заходить в тот переулок. Парни оказались не очень дружелюбны.";
                Evetposledovat.text = "-100 денег -40 энергии";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 100;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 100;
                LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - 40;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 5)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Ты ограбил караван!";
                Evetposledovat.text = "+1200 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 1200;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 1200;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 6)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Ты шел по улице и нашел деньги!";
                Evetposledovat.text = "+100 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 100;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 100;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 7)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "Ты шел по улице и нашел деньги!";
                Evetposledovat.text = "+1000 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 1000;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 1000;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }
            else if (Er == 8)
            {
                DieFon.SetActive(true);
                EventMask.SetActive(true);
                TextinfoEvent.text = "пора бы запомнить, что лотереи - пустая трата денег";
                Evetposledovat.text = "- 120 денег";
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 120;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 120;
                UpdateStatics();
                LootPlayer.Instance.SaveLocal();
            }

        }

    }//просто игра с рандомом

    /// <summary>
    /// Hides the event popup and the dimmer. It is the common close for event, reward and bill
    /// messages.
    /// </summary>
    public void CloseEvents()
    {
        DieFon.SetActive(false);
        EventMask.SetActive(false);
    }

    /// <summary>
    /// Each tap takes one second off the AAA countdown, stopping at 0. The check in Update then
    /// shows the finish button.
    /// </summary>
    public void TapsTime()
    {
        if (LootPlayer.Instance.SettingGame[17] > 0)
        {
            LootPlayer.Instance.SettingGame[17]--;
            Timereliz.text = LootPlayer.Instance.SettingGame[17].ToString();
        }
    }

    /// <summary>
    /// Shows the AAA result screen. It parses GameRelizAAA into GameHaracter, shows the genre and
    /// theme icons (1-based indices), and starts the SlidScript money and download counters from
    /// fields 7 and 5. Without the ad-free flag a video ad is shown. The actual payment happens
    /// later, in AAAEnd.
    /// </summary>
    public void AAAEndreliz()
    {

        AAAEndREl[0].SetActive(false);
        AAAEndREl[1].SetActive(true);
        GameHaracter = LootPlayer.Instance.GameRelizAAA.Split('~');
        ishanarAAA[int.Parse(GameHaracter[3]) - 1].SetActive(true);
        iTematikaAAA[int.Parse(GameHaracter[4]) - 1].SetActive(true);
        NameAAA.text = GameHaracter[0];
        BallAAA.text = GameHaracter[1];
        StudioManeger.Instance.ViewGeekinReliz();
        SlidScript.Instance.AddMoneyAAA(float.Parse(GameHaracter[7]));
        SlidScript.Instance.AddDowlnAAA(float.Parse(GameHaracter[5]));

        if(LootPlayer.Instance.PlayerStats[13] == 0)
            AdManager.Instance.ShowVideo();
    }

    /// <summary>
    /// Starts an AAA release only when StudioManeger's G, GA and S are each above 1; otherwise it
    /// shows an error. It sets RelizAAA and switches the animator from the AAA setup to the release
    /// panel. The countdown text is read after AAAgamesCreat has been called.
    /// </summary>
    public void CreatAAAProject()//создать aAA
    {
        if(StudioManeger.Instance.G > 1 && StudioManeger.Instance.GA > 1 && StudioManeger.Instance.S > 1)
        {
            CreatGame.Instance.AAAgamesCreat();
            StudioManeger.Instance.ViewGeekReliz();
            RelizAAA = true;
            MenuGame.SetTrigger("GameCreatAAA");
            MenuGame.SetBool("GamesAAA", false);
            MenuGame.SetBool("AAAMask", true);
            Timereliz.text = LootPlayer.Instance.SettingGame[17].ToString();

            if (LootPlayer.Instance.PlayerStats[13] == 0) 
                AdManager.Instance.ShowVideo();

            StudioManeger.Instance.ChekStudioREliz();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "В каждой зоне должен быть хотя бы один сотрудник!";
        }
    }

    /// <summary>
    /// Shows the repeat-release message 11 seconds later. Invoke finds the method by its name
    /// string, so renaming PovtorCreat would break this call without a compile error.
    /// </summary>
    public void PovtorCreatWait()
    {
        Invoke("PovtorCreat", 11.0f);
    }

    /// <summary>
    /// Only shows the message. No money or download value is changed in this method.
    /// </summary>
    void PovtorCreat()
    {
        EventMask.SetActive(true);
        FonEror.SetActive(true);
        TextinfoEvent.text = "Фанаты в шоке! как можно выпускать один и тот же продукт поочередно! Продажи упали..";
        Evetposledovat.text = "Ваша прибыль и скачивания упали на 80%";
    }

    /// <summary>
    /// Right archive arrow. With the trailing empty record, 3 games give Games.Length 4. From ar 1
    /// it steps to 2, which equals Length - 2, so the right arrow is disabled on the last real game
    /// and the left arrow is enabled.
    /// </summary>
    public void KnopkaPravAr()
    {
        if(ar < Games.Length - 1)
        {
            ar++;
            ArhivGames();
        }
        if (ar == Games.Length - 2)
        {
            PravoAr.interactable = false;
        }
        if(ar > 0)
        {
            LevoAr.interactable = true;
        }
    }

    /// <summary>
    /// Left archive arrow. It steps back no further than 0, disables itself at 0, and enables the
    /// right arrow whenever ar is below Length - 1.
    /// </summary>
    public void KnopkaLevAr()
    {
        if(ar > 0)
        {
            ar--;
            ArhivGames();
        }
        if(ar == 0)
        {
            LevoAr.interactable = false;
        }
        if(ar < Games.Length - 1)
        {
            PravoAr.interactable = true;
        }
    }

    /// <summary>
    /// Sets both arrows for the current ar. An empty first record means no games are stored, so
    /// both arrows stay off. The checks run in order: with one game (Length 2, ar 0), the right
    /// arrow is first enabled and then disabled by the Length - 2 test.
    /// </summary>
    void CheckKnopkiAR()
    {
        if (Games[0] != string.Empty)
        {
            if (ar == 0)
            {
                LevoAr.interactable = false;
            }
            if (ar < Games.Length - 1)
            {
                PravoAr.interactable = true;
            }
            if (ar == Games.Length - 2)
            {
                PravoAr.interactable = false;
            }
            if (ar > 0)
            {
                LevoAr.interactable = true;
            }
        }
        else
        {
            LevoAr.interactable = false;
            PravoAr.interactable = false;
        }
    }

    /// <summary>
    /// Shows record ar. It re-splits GamesPalyers so newly added games appear, hides every genre
    /// and theme icon, fills the texts from fields 0, 1, 2, 5 and 7, and shows the icons named by
    /// fields 3 and 4 (1-based). A record with at most one field, such as the empty element after
    /// the last '%', shows #0 and null texts.
    /// </summary>
    void ArhivGames()
    {
        NomerIgr.text = '#' + (ar + 1).ToString();
        Games = LootPlayer.Instance.GamesPalyers.Split('%');
        GameinforsString = Games[ar].Split('~');
        for (int i = 0; i < ShanrAR.Length; i++)
        {
            ShanrAR[i].SetActive(false);
        }
        for (int i = 0; i < TematikAr.Length; i++)
        {
            TematikAr[i].SetActive(false);
        }

        if (GameinforsString.Length > 1)
        {

            nameGameAr.text = GameinforsString[0];
            ZatratAr.text = "Затраты: " + GameinforsString[2];
            DowlnAr.text = GameinforsString[5];
            cashAr.text = GameinforsString[7];
            BallsredAr.text = GameinforsString[1];
            ShanrAR[int.Parse(GameinforsString[3]) - 1].SetActive(true);
            TematikAr[int.Parse(GameinforsString[4]) - 1].SetActive(true);
        }
        else
        {
            NomerIgr.text = "#0";
            nameGameAr.text = "null";
            ZatratAr.text = "Затраты: null";
            DowlnAr.text = "null";
            cashAr.text = "null";
            BallsredAr.text = "null";
        }
    }

    /// <summary>
    /// Ends an indie sales run. It announces the total (fans as kolDowln / FanOnDowln), resets the
    /// four SlidScript counters and the animation speed, hides the game's genre and theme icons on
    /// both panels, sends the leaderboards, enables creation again and clears CreatGame. If the
    /// rating question was never answered (SettingGame[15] is 0), the rating prompt opens. ar moves
    /// to the newest record before the slider reloads its games.
    /// </summary>
    public void KnopkaClear()
    {
        DieFon.SetActive(true);
        EventMask.SetActive(true);
        TextinfoEvent.text = "Игра " + CreatGame.Instance.NameGame + " снята с продажи!";
        Evetposledovat.text = "Она принесла вам " + (CreatGame.Instance.kolDowln / CreatGame.Instance.FanOnDowln).ToString() + " фанатов и " + CreatGame.Instance.MoneyDoln.ToString() + " денег";
        SlidScript.Instance.MoneyCerNumber = 0;
        SlidScript.Instance.DowlnCerNumber = 0;
        SlidScript.Instance.MoneyNumber = 0;
        SlidScript.Instance.DowlnNumber = 0;
        SlidScript.Instance.AnimationTime = 0.011f;
        ShanrIconGame[CreatGame.Instance.Shanar - 1].SetActive(false);
        TematikaIconGame[CreatGame.Instance.Tematika - 1].SetActive(false);
        Shanar[CreatGame.Instance.Shanar - 1].SetActive(false);
        teoretik[CreatGame.Instance.Tematika - 1].SetActive(false);
        GoogleOnl.Instance.leaderBooardsMoneySend();
        GoogleOnl.Instance.leaderBooardsFansSend();

        GameCreats.interactable = true;
        CreatGame.Instance.ClearCreat();
        if (LootPlayer.Instance.SettingGame[15] == 0)
        {
            Stars.SetActive(true);
            DieFon.SetActive(true);
        }

        ar = LootPlayer.Instance.PlayerStats[9] - 1;
        SlidScript.Instance.ReloadGames();
    }

    /// <summary>
    /// Draws the next trend from 0 to 3 (upper bound excluded) and stores it in PlayerStats[10], so
    /// the load path can show the same marker. Exactly that marker is shown, then the game saves.
    /// </summary>
    public void PopularFree()
    {
        int pops = UnityEngine.Random.Range(0, 4);
        LootPlayer.Instance.PlayerStats[10] = pops;
        if (pops == 0)
        {
            PopularsI[0].SetActive(true);
            PopularsI[1].SetActive(false);
            PopularsI[2].SetActive(false);
            PopularsI[3].SetActive(false);
        }
        else if (pops == 1)
        {
            PopularsI[0].SetActive(false);
            PopularsI[1].SetActive(true);
            PopularsI[2].SetActive(false);
            PopularsI[3].SetActive(false);
        }
        else if (pops == 2)
        {
            PopularsI[0].SetActive(false);
            PopularsI[1].SetActive(false);
            PopularsI[2].SetActive(true);
            PopularsI[3].SetActive(false);
        }
        else if (pops == 3)
        {
            PopularsI[0].SetActive(false);
            PopularsI[1].SetActive(false);
            PopularsI[2].SetActive(false);
            PopularsI[3].SetActive(true);
        }
        LootPlayer.Instance.SaveLocal();
    }

    public void ClickPriorit()
    {
        GameFons.PlayOneShot(ClickPrio);
    }

    /// <summary>
    /// Time.time at which the next channel payment is due.
    /// </summary>
    float NextTimeYouTube;

    /// <summary>
    /// Channel income every 30 seconds: 1500 to 3000 money (the upper bound 3001 is excluded) and
    /// 10 to 70 fans, both random. The money also counts toward lifetime income.
    /// </summary>
    void YouTube()
    {
        if (Time.time > NextTimeYouTube)
        {
            NextTimeYouTube = Time.time + 30;
            int plus = UnityEngine.Random.Range(1500, 3001);
            int fansplus = UnityEngine.Random.Range(10 , 71);
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + plus;
            LootPlayer.Instance.PlayerStats[3] = LootPlayer.Instance.PlayerStats[3] + fansplus;
            LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + plus;
            UpdateStatics();
        }
    }

    /// <summary>
    /// Refreshes the stat texts and caps the counters. A cap of 2,000,000,000 stays under
    /// int.MaxValue (2,147,483,647), so later additions of a few hundred thousand cannot wrap.
    /// A debt past 1,000,000 is held there.
    /// </summary>
    public void UpdateStatics()
    {
        if(LootPlayer.Instance.PlayerStats[0] > 2000000000)
        {
            LootPlayer.Instance.PlayerStats[0] = 2000000000;
        }
        else if (LootPlayer.Instance.PlayerStats[0] < -1000000)
        {
            LootPlayer.Instance.PlayerStats[0] = -1000000;
        }
        if(LootPlayer.Instance.PlayerStats[3] > 550000000)
        {
            LootPlayer.Instance.PlayerStats[3] = 550000000;
        }
        ////
        if (LootPlayer.Instance.PlayerStats[0] / 1000000 > 0)
        {
            Money.text = (LootPlayer.Instance.PlayerStats[0] / 1000000).ToString() + " млн";
        }
        else if (LootPlayer.Instance.PlayerStats[0] / 1000 > 0 && LootPlayer.Instance.PlayerStats[0] > 15000)
        {
            Money.text = (LootPlayer.Instance.PlayerStats[0] / 1000).ToString() + " к";
        }
        else Money.text = LootPlayer.Instance.PlayerStats[0].ToString();
        ///
        if (LootPlayer.Instance.PlayerStats[3] / 1000000 > 0)
        {
            Fans.text = (LootPlayer.Instance.PlayerStats[3] / 1000000).ToString() + " млн";
        }
        else if (LootPlayer.Instance.PlayerStats[3] / 1000 > 0)
        {
            Fans.text = (LootPlayer.Instance.PlayerStats[3] / 1000).ToString() + " к";
        }
        else Fans.text = LootPlayer.Instance.PlayerStats[3].ToString();
        ///
        Xp.text = LootPlayer.Instance.PlayerStats[1].ToString() + " xp";
        Energi.text = LootPlayer.Instance.PlayerStats[2].ToString() + " %";
        Nedel.text = LootPlayer.Instance.PlayerStats[4].ToString();
        Days.text = LootPlayer.Instance.PlayerStats[5].ToString();
        ///STAT
        if (LootPlayer.Instance.PlayerStats[6] > 2000000000 || LootPlayer.Instance.PlayerStats[6] < -1000000)
        {
            LootPlayer.Instance.PlayerStats[6] = 2000000000;
        }
        if (LootPlayer.Instance.PlayerStats[7] > 2000000000 || LootPlayer.Instance.PlayerStats[7] < -1000000)
        {
            LootPlayer.Instance.PlayerStats[7] = 2000000000;
        }
        Allmoney.text = LootPlayer.Instance.PlayerStats[6].ToString();
        Allnotmoney.text = LootPlayer.Instance.PlayerStats[7].ToString();
        AllDowln.text = LootPlayer.Instance.PlayerStats[8].ToString();
        if(LootPlayer.Instance.PlayerStats[14] > 2000000000)
        {
            LootPlayer.Instance.PlayerStats[14] = 2000000000;
        }
    }

    /// <summary>
    /// Load path, to be called once LootPlayer holds the saved strings. It splits those strings
    /// into the four Chek arrays that Update reads on every tick, then refreshes the texts, job
    /// locks, tech buttons, study panel and MaxEng. It also resumes the timers, applies mute and
    /// the trend marker, points ar at the newest game, and opens either the tutorial or the
    /// cross-promotion prompt. PurchaseStart runs last and may overwrite PlayerStats[13] and
    /// PlayerStats[15].
    /// </summary>
    public void UpdatePosleLootPlayer()
    {
        ChekJobs = LootPlayer.Instance.StaticJobs.Split(','); 
        ChekTex = LootPlayer.Instance.Texnol.Split(',');
        ChekSience = LootPlayer.Instance.Sience.Split(',');
        ChekOthe = LootPlayer.Instance.Ohter.Split(',');
        // The arrays must be split before CloseJobs, ChekTexnol, ChekSienceS and ScoreLimit run,
        // because those methods index into them.
        UpdateStatics();
        CloseJobs();
        ChekTexnol();
        ChekSienceS();
        ScoreLimit();
        // A saved countdown other than 0 means the player was in bankruptcy when the game was
        // saved (below 0: it had run out), so the flag is restored for Update to go on from it.
        if (LootPlayer.Instance.SettingGame[3] != 0)
            Bankrot = true;
        // Update writes these two slots only when a cycle restarts, with 30 and 200, so loading
        // resumes both cycles from those stored values.
        NextTimeWorld = LootPlayer.Instance.SettingGame[2];
        NextTimePopulars = LootPlayer.Instance.SettingGame[4];

        if(LootPlayer.Instance.SettingGame[16] == 1)
        {
            Mute = true;
            GameFons.Stop();
            Mutes.color = new Color(0.7647059f, 0.7647059f, 0.7647059f, 1);
        }

        // Makes the same marker choice as PopularFree, but without drawing a new trend.
        if (LootPlayer.Instance.PlayerStats[10] == 0)
        {
            PopularsI[0].SetActive(true);
            PopularsI[1].SetActive(false);
            PopularsI[2].SetActive(false);
            PopularsI[3].SetActive(false);
        }
        else if(LootPlayer.Instance.PlayerStats[10] == 1)
        {
            PopularsI[0].SetActive(false);
            PopularsI[1].SetActive(true);
            PopularsI[2].SetActive(false);
            PopularsI[3].SetActive(false);
        }
        else if(LootPlayer.Instance.PlayerStats[10] == 2)
        {
            PopularsI[0].SetActive(false);
            PopularsI[1].SetActive(false);
            PopularsI[2].SetActive(true);
            PopularsI[3].SetActive(false);
        }
        else if (LootPlayer.Instance.PlayerStats[10] == 3)
        {
            PopularsI[0].SetActive(false);
            PopularsI[1].SetActive(false);
            PopularsI[2].SetActive(false);
            PopularsI[3].SetActive(true);
        }

        // With no games stored, ar keeps its current value.
        if (LootPlayer.Instance.PlayerStats[9] > 0)
        {
            ar = LootPlayer.Instance.PlayerStats[9] - 1;
        }
        Games = LootPlayer.Instance.GamesPalyers.Split('%');

        // The tutorial takes precedence. The cross-promotion prompt shows here only when the
        // tutorial is already done and fewer than three dismissals are counted.
        if (LootPlayer.Instance.SettingGame[0] == 0)
            StartTutuors();
        else if(LootPlayer.Instance.PlayerStats[16] < 3)
            ViewRSS();

        PurchaseStart();
    }

    /// <summary>
    /// Opens the tutorial at page 1 with its first two lines. TutuorSel moves on from here.
    /// </summary>
    public void StartTutuors()
    {
        TutorMask.SetActive(true);
        optionsTutor[0].SetActive(true);
        optionsTutor[1].SetActive(true);
        optionsTutor[2].SetActive(true);
        optionsTutor[3].SetActive(true);
        optionsTutor[4].SetActive(true);
        optionsTutor[5].SetActive(false);
        optionsTutor[5].SetActive(false);
        Vita.text = "Погоди, не спугни его, он новенький!";
        Kir.text = "Привет, будущий разработчик игр года!";
    }

    /// <summary>
    /// Advances TutorPage. On page 3 it does not advance until a studio name has been
    /// entered through PressNameStudio, so the player cannot skip naming.
    /// </summary>
    public void TutuorSel()
    {
        if (TutorPage == 3 && StudioManeger.Instance.InformsStudio[0] == string.Empty)
        {

        }
        else
        TutorPage++;

        // Pages 2 to 9 only rewrite the two speech lines and the options. Page 3 also shows
        // optionsTutor[5] and optionsTutor[6], page 4 hides them again, and page 10 ends the
        // tutorial.
        if(TutorPage == 2)
        {
            optionsTutor[0].SetActive(true);
            optionsTutor[1].SetActive(true);
            optionsTutor[2].SetActive(true);
            optionsTutor[3].SetActive(true);
            optionsTutor[4].SetActive(true);
            optionsTutor[5].SetActive(false);
            optionsTutor[5].SetActive(false);
            Vita.text = "Добро пожаловать в DevTycoon!";
            Kir.text = "Мы научим тебя создавать игры!";
        }
        else if(TutorPage == 3)
        {
            optionsTutor[0].SetActive(true);
            optionsTutor[1].SetActive(true);
            optionsTutor[2].SetActive(true);
            optionsTutor[3].SetActive(true);
            optionsTutor[4].SetActive(true);
            optionsTutor[5].SetActive(true);
            optionsTutor[6].SetActive(true);
            Vita.text = "Давай что-то броское и элегантное :)";
            Kir.text = "Кстати, как называется твоя студия?";
        }
        else if (TutorPage == 4)
        {
            optionsTutor[0].SetActive(true);
            optionsTutor[1].SetActive(true);
            optionsTutor[2].SetActive(true);
            optionsTutor[3].SetActive(true);
            optionsTutor[4].SetActive(true);
            optionsTutor[5].SetActive(false);
            optionsTutor[6].SetActive(false);
            Kir.text = "Вау.. неплохо, действительно неплохо!";
            Vita.text = "Весьма оригинально, ты в этом шаришь!";
        }
        else if(TutorPage == 5)
        {
            optionsTutor[0].SetActive(true);
            optionsTutor[1].SetActive(true);
            optionsTutor[2].SetActive(true);
            optionsTutor[3].SetActive(true);
            optionsTutor[4].SetActive(true);
            optionsTutor[5].SetActive(false);
            optionsTutor[6].SetActive(false);
            Kir.text = "Для начала - заработай денег во вкладке 'работа'";
            Vita.text = "И не забывай восстанавливать Энергию во вкладке 'Здоровье'!";
        }
        else if (TutorPage == 6)
        {
            optionsTutor[0].SetActive(true);
            optionsTutor[1].SetActive(true);
            optionsTutor[2].SetActive(true);
            optionsTutor[3].SetActive(true);
            optionsTutor[4].SetActive(true);
            optionsTutor[5].SetActive(false);
            optionsTutor[6].SetActive(false);
            Kir.text = "Когда заработаешь достаточно - купи книги и первый компьютер";
            Vita.text = "Они нужны для изучения языка во вкладке 'знания'!";
        }
        else if (TutorPage == 7)
        {
            optionsTutor[0].SetActive(true);
            optionsTutor[1].SetActive(true);
            optionsTutor[2].SetActive(true);
            optionsTutor[3].SetActive(true);
            optionsTutor[4].SetActive(true);
            optionsTutor[5].SetActive(false);
            optionsTutor[6].SetActive(false);
            Kir.text = "Наконец, после этого ты можешь создать свою первую игру!";
            Vita.text = "Как только все будет готово - нажми на кнопку 'создать Инди-проект'";
        }
        else if (TutorPage == 8)
        {
            optionsTutor[0].SetActive(true);
            optionsTutor[1].SetActive(true);
            optionsTutor[2].SetActive(true);
            optionsTutor[3].SetActive(true);
            optionsTutor[4].SetActive(true);
            optionsTutor[5].SetActive(false);
            optionsTutor[6].SetActive(false);
            Kir.text = "Когда накопишь достаточно, можешь заняться своей студией";
            Vita.text = "Да! Тогда ты сможешь создавать крупные проекты";
        }
        else if (TutorPage == 9)
        {
            optionsTutor[0].SetActive(true);
            optionsTutor[1].SetActive(true);
            optionsTutor[2].SetActive(true);
            optionsTutor[3].SetActive(true);
            optionsTutor[4].SetActive(true);
            optionsTutor[5].SetActive(false);
            optionsTutor[6].SetActive(false);
            Vita.text = "Удачи, начинающий GameDev";
            Kir.text = "Да пребудут с тобой игры 10/10";
        }
        else if (TutorPage == 10)
        {
            TutorEnds();
        }
    }

    /// <summary>
    /// Stores the typed name in InformsStudio[0]. While it is empty, TutuorSel stays on page 3.
    /// </summary>
    public void PressNameStudio(string NameS)
    {
        StudioManeger.Instance.InformsStudio[0] = NameS;
    }

    /// <summary>
    /// Marks the tutorial as done in SettingGame[0], saves the studio info as InformsStudio[0] and
    /// InformsStudio[1] joined with '%', and then may show the cross-promotion prompt, as the load
    /// path does for returning players.
    /// </summary>
    public void TutorEnds()
    {
        LootPlayer.Instance.SettingGame[0] = 1;
        TutorMask.SetActive(false);
        StudioManeger.Instance.NameStudioReload();
        LootPlayer.Instance.informStudio = StudioManeger.Instance.InformsStudio[0] + '%' + StudioManeger.Instance.InformsStudio[1];
        LootPlayer.Instance.SaveLocal();
        if (LootPlayer.Instance.PlayerStats[16] < 3)
            ViewRSS();
    }

    /// <summary>
    /// Resumes an AAA release after loading. A stored record with a countdown from 1 to 601
    /// continues counting in Update; a stored record with the countdown at 0 goes straight to the
    /// result screen. With an empty record nothing is restored.
    /// </summary>
    public void updateposleSlid()
    {
        if (LootPlayer.Instance.SettingGame[17] > 0 && LootPlayer.Instance.SettingGame[17] <= 601 && LootPlayer.Instance.GameRelizAAA != String.Empty)
        {
            GameHaracter = LootPlayer.Instance.GameRelizAAA.Split('~');
            RelizAAA = true;
            StudioManeger.Instance.ChekStudioREliz();
            StudioManeger.Instance.ViewGeekReliz();
        }
        else if(LootPlayer.Instance.GameRelizAAA != String.Empty && LootPlayer.Instance.SettingGame[17] == 0)
        {
            GameHaracter = LootPlayer.Instance.GameRelizAAA.Split('~');
            RelizAAA = true;
            AAAEndreliz();
            StudioManeger.Instance.ChekStudioREliz();
        }
    }

    /// <summary>
    /// The rating answers set SettingGame[15]: 2 for no, 1 for yes (the store page opens), and 3
    /// for later. Only state 3 lets Update show the prompt again, after the 600-second delay that
    /// StartPoshe sets.
    /// </summary>
    public void StartNO()
    {
        LootPlayer.Instance.SettingGame[15] = 2;
        Stars.SetActive(false);
        DieFon.SetActive(false);
    }

    public void StartYes()
    {
        LootPlayer.Instance.SettingGame[15] = 1;
        Stars.SetActive(false);
        DieFon.SetActive(false);
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.galrivio.devtycoon");
    }

    public void StartPoshe()
    {
        LootPlayer.Instance.SettingGame[15] = 3;
        Stars.SetActive(false);
        DieFon.SetActive(false);
        LootPlayer.Instance.SettingGame[14] = 600;
    }

    /// <summary>
    /// Restores an indie sales run after loading when SettingGame[5] is above 0. It copies the
    /// saved slots 6 to 13 back into CreatGame, shows the sales panel, takes the game name from the
    /// newest archive record, snaps the countdown to its phase and sets Relaez so that Update
    /// resumes the payouts.
    /// </summary>
    public void updateposleSlidCreatGame()
    {
        if(LootPlayer.Instance.SettingGame[5] > 0)
        {
            CreatGame.Instance.Time1 = LootPlayer.Instance.SettingGame[6];
            CreatGame.Instance.Time2 = LootPlayer.Instance.SettingGame[7];
            CreatGame.Instance.Time3 = LootPlayer.Instance.SettingGame[8];
            CreatGame.Instance.MoneyDoln = LootPlayer.Instance.SettingGame[10];
            CreatGame.Instance.kolDowln = LootPlayer.Instance.SettingGame[9];
            CreatGame.Instance.FanOnDowln = LootPlayer.Instance.SettingGame[13];
            CreatGame.Instance.Shanar = LootPlayer.Instance.SettingGame[11];
            CreatGame.Instance.Tematika = LootPlayer.Instance.SettingGame[12];

            InformGames[0].SetActive(false);
            InformGames[1].SetActive(true);

            // The newest record is at index PlayerStats[9] - 1, so the running game must already
            // be the last record in GamesPalyers.
            Games = LootPlayer.Instance.GamesPalyers.Split('%');//загрузить имя игры
            GameinforsString = Games[LootPlayer.Instance.PlayerStats[9] - 1].Split('~');
            NameGame.text = GameinforsString[0];
            CreatGame.Instance.NameGame = GameinforsString[0];

            // The saved countdown is snapped to the start of its phase (240, 144 or 48), so a
            // reload replays the rest of that phase; at exactly 144 or 48 the share of that second
            // is paid already, so it is the next phase's start. The counters are prefilled with the
            // shares already paid, 60% or 82%.
            if (LootPlayer.Instance.SettingGame[5] > 144)
            {
                LootPlayer.Instance.SettingGame[5] = 240;

                MoneyTE.text = "0";
                FanTE.text = "0";
                Dowln.text = "0";
                SlidScript.Instance.AddMoney((float)(CreatGame.Instance.MoneyDoln * 0.6));
                SlidScript.Instance.AddDowln(CreatGame.Instance.Time1);
            }
            else if(LootPlayer.Instance.SettingGame[5] <= 144 && LootPlayer.Instance.SettingGame[5] > 48)
            {
                LootPlayer.Instance.SettingGame[5] = 144;
                MoneyTE.text = ((int)(CreatGame.Instance.MoneyDoln * 0.6)).ToString();
                FanTE.text = ((int)(CreatGame.Instance.kolDowln * 0.6) / CreatGame.Instance.FanOnDowln).ToString();
                Dowln.text = CreatGame.Instance.Time1.ToString();
                SlidScript.Instance.MoneyCerNumber = (int)(CreatGame.Instance.MoneyDoln * 0.6);
                SlidScript.Instance.DowlnCerNumber = CreatGame.Instance.Time1;
                SlidScript.Instance.MoneyNumber = (int)(CreatGame.Instance.MoneyDoln * 0.6);
                SlidScript.Instance.DowlnNumber = CreatGame.Instance.Time1;
                SlidScript.Instance.AddMoney((float)(CreatGame.Instance.MoneyDoln * 0.22));
                SlidScript.Instance.AddDowln(CreatGame.Instance.Time2);
            }
            else if (LootPlayer.Instance.SettingGame[5] <= 48)
            {
                LootPlayer.Instance.SettingGame[5] = 48;
                MoneyTE.text = ((int)(CreatGame.Instance.MoneyDoln * 0.82)).ToString();
                FanTE.text = ((int)(CreatGame.Instance.kolDowln * 0.82) / CreatGame.Instance.FanOnDowln).ToString();
                Dowln.text = (CreatGame.Instance.Time1 + CreatGame.Instance.Time2).ToString();
                SlidScript.Instance.AddMoney((float)(CreatGame.Instance.MoneyDoln * 0.18));
                SlidScript.Instance.AnimationTime = 0.0055f;
                SlidScript.Instance.AddDowln(CreatGame.Instance.Time3);
            }
            ShanrIconGame[CreatGame.Instance.Shanar - 1].SetActive(true);
            TematikaIconGame[CreatGame.Instance.Tematika - 1].SetActive(true);

            Relaez = true;
        }
    }

    /// <summary>
    /// Rolls days into weeks, only when the day count is above 7 and only one week per call. Day 8
    /// becomes day 1 of the next week, day 7 stays as it is, and day 11 after a five-day jump
    /// becomes 4.
    /// </summary>
    void UpdateTimes()
    {
        if (LootPlayer.Instance.PlayerStats[5] > 7)
        {
            LootPlayer.Instance.PlayerStats[4]++;
            LootPlayer.Instance.PlayerStats[5] = LootPlayer.Instance.PlayerStats[5] - 7;
        }
    }

    /// <summary>
    /// MaxEng is 100 plus 5 for each full 150 XP, plus 300, 200, 70 and 20 for ChekOthe[10],
    /// ChekOthe[9], ChekOthe[8] and ChekOthe[7]; these bonuses add up. 1000 XP gives 6 steps and a
    /// cap of 130, or 150 with ChekOthe[7]. Current energy is not clamped here; regeneration and
    /// the food buttons do that.
    /// </summary>
    public void ScoreLimit()
    {
        int added = (int)(LootPlayer.Instance.PlayerStats[1] / 150f);
        MaxEng = 100 + (5 * added);
        if (ChekOthe[10] == "1")
        {
            MaxEng = MaxEng + 300;
        }
        if (ChekOthe[9] == "1")
        {
            MaxEng = MaxEng + 200;
        }
        if (ChekOthe[8] == "1")
        {
            MaxEng = MaxEng + 70;
        }
        if (ChekOthe[7] == "1")
        {
            MaxEng = MaxEng + 20;
        }
    }

    /// <summary>
    /// These tab openers set their animator bool, play the click and refresh the panel's data.
    /// Unlike Studio, GamesMask and StaticPlayer, they do not switch off the tab that was open.
    /// </summary>
    public void HelthMask()
    {
        MenuGame.SetBool("Helth", true);
        ChekHelthBonus();
        GameFons.PlayOneShot(Click);
    }

    public void LampaMask()
    {
        MenuGame.SetBool("Lampa", true);
        ChekSienceS();
        GameFons.PlayOneShot(Click);
    }

    public void GamepadMask()
    {
        MenuGame.SetBool("Gamepad", true);
        GameFons.PlayOneShot(Click);
    }

    public void MoneyMask()
    {
        MenuGame.SetBool("Money", true);
        GameFons.PlayOneShot(Click);
        CloseJobs();

    }

    public void OtherMask()
    {
        MenuGame.SetBool("Other", true);
        GameFons.PlayOneShot(Click);
        ChekOther();
    }

    public void ErorSelectGeek()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "В твоей студии больше нет места! Либо купи новое здание, либо ты на максимуме!";
    }
    public void ErorMajorGeek()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "У тебя уже есть все разработчики игры DevTycoon!";
    }

    /// <summary>
    /// Opens the indie creation tab only with a computer (any of ChekTex[0] to ChekTex[4]) and C#
    /// at 22 or above or Java at 35 or above; otherwise it shows the requirement error. The chain
    /// switches off the first open tab it finds, then sets Games.
    /// </summary>
    public void GamesMask()
    {
        if (ChekTex[0] == "1" || ChekTex[1] == "1" || ChekTex[2] == "1" || ChekTex[3] == "1" || ChekTex[4] == "1")
        {
            if (Int32.Parse(ChekSience[0]) >= 22 || Int32.Parse(ChekSience[1]) >= 35)
            {
                if (MenuGame.GetBool("Money"))
                {
                    MenuGame.SetBool("Games", true);
                    MenuGame.SetBool("Money", false);
                }
                else if (MenuGame.GetBool("Helth"))
                {
                    MenuGame.SetBool("Games", true);
                    MenuGame.SetBool("Helth", false);
                }
                else if (MenuGame.GetBool("Gamepad"))
                {
                    MenuGame.SetBool("Games", true);
                    MenuGame.SetBool("Gamepad", false);
                }
                else if (MenuGame.GetBool("Lampa"))
                {
                    MenuGame.SetBool("Games", true);
                    MenuGame.SetBool("Lampa", false);
                }
                else if (MenuGame.GetBool("Other"))
                {
                    MenuGame.SetBool("Games", true);
                    MenuGame.SetBool("Other", false);

                }
                else if (MenuGame.GetBool("Studio"))
                {
                    MenuGame.SetBool("Games", true);
                    MenuGame.SetBool("Studio", false);
                }
                else if (MenuGame.GetBool("AAAMask"))
                {
                    MenuGame.SetBool("Games", true);
                    MenuGame.SetBool("AAAMask", false);
                }
                MenuGame.SetBool("Games", true);
            }
            else
            {
                FonEror.SetActive(true);
                Erors.SetActive(true);
                ErorTE.text = "Для создания инди-проекта тебе нужно: компьютер, знание C#(22) или Java(35)";
            }
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "Для создания инди-проекта тебе нужно: компьютер, знание C#(22) или Java(35)";
        }
        GameFons.PlayOneShot(Click);
    }
    /// <summary>
    /// Moves on to the AAA settings step only when a name, a genre, a theme and at least one
    /// platform are chosen. The Klava sound marks success.
    /// </summary>
    public void GamesAAASetting()
    {
        if(CreatGame.Instance.NameGameAAA != string.Empty && CreatGame.Instance.ShanarAAA != 0 && (CreatGame.Instance.Plat1AAA == 1 || CreatGame.Instance.Plat2AAA == 1 || CreatGame.Instance.Plat3AAA == 1) && CreatGame.Instance.TematikaAAA > 0)
        {
            MenuGame.SetTrigger("GamesSettingAAA");
            GameFons.PlayOneShot(Klava);
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "Заполни все поля!";
        }
    }

    public void GamesAAASettingClose()
    {
        MenuGame.SetTrigger("GamesBack");
        GameFons.PlayOneShot(Click);
    }

    /// <summary>
    /// With no AAA release running, opening the AAA tab needs at least ten released games and a
    /// GeekPlayerG value other than "%%%%". The first time, while SettingGame[18] is 0, the
    /// community prompt also appears. During a release the same button opens the release panel
    /// (AAAMask) instead.
    /// </summary>
    public void GamesMaskAAA()
    {
        if (!RelizAAA)
        {
            if (LootPlayer.Instance.PlayerStats[9] >= 10 && LootPlayer.Instance.GeekPlayerG != "%%%%")
            {
                if (MenuGame.GetBool("Money"))
                {
                    MenuGame.SetBool("GamesAAA", true);
                    MenuGame.SetBool("Money", false);
                }
                else if (MenuGame.GetBool("Helth"))
                {
                    MenuGame.SetBool("GamesAAA", true);
                    MenuGame.SetBool("Helth", false);
                }
                else if (MenuGame.GetBool("Gamepad"))
                {
                    MenuGame.SetBool("GamesAAA", true);
                    MenuGame.SetBool("Gamepad", false);
                }
                else if (MenuGame.GetBool("Lampa"))
                {
                    MenuGame.SetBool("GamesAAA", true);
                    MenuGame.SetBool("Lampa", false);
                }
                else if (MenuGame.GetBool("Other"))
                {
                    MenuGame.SetBool("GamesAAA", true);
                    MenuGame.SetBool("Other", false);

                }
                else if (MenuGame.GetBool("Studio"))
                {
                    MenuGame.SetBool("GamesAAA", true);
                    MenuGame.SetBool("Studio", false);
                }
                MenuGame.SetBool("GamesAAA", true);

                if (LootPlayer.Instance.SettingGame[18] == 0)
                    VKview();
                
            }
            else
            {
                FonEror.SetActive(true);
                Erors.SetActive(true);
                ErorTE.text = "Для создания AAA-проекта тебе нужно создать 10 Инди-проектов и иметь свою команду!";
            }
        }
        else
        {
            if (MenuGame.GetBool("Money"))
            {
                MenuGame.SetBool("AAAMask", true);
                MenuGame.SetBool("Money", false);
            }
            else if (MenuGame.GetBool("Helth"))
            {
                MenuGame.SetBool("AAAMask", true);
                MenuGame.SetBool("Helth", false);
            }
            else if (MenuGame.GetBool("Gamepad"))
            {
                MenuGame.SetBool("AAAMask", true);
                MenuGame.SetBool("Gamepad", false);
            }
            else if (MenuGame.GetBool("Lampa"))
            {
                MenuGame.SetBool("AAAMask", true);
                MenuGame.SetBool("Lampa", false);
            }
            else if (MenuGame.GetBool("Other"))
            {
                MenuGame.SetBool("AAAMask", true);
                MenuGame.SetBool("Other", false);

            }
            else if (MenuGame.GetBool("Studio"))
            {
                MenuGame.SetBool("AAAMask", true);
                MenuGame.SetBool("Studio", false);
            }
            MenuGame.SetBool("AAAMask", true);
        }
        GameFons.PlayOneShot(Click);
    }

    /// <summary>
    /// Closes every panel. StudioToggle and StaticToggle are reset so that the next Studio or
    /// StaticPlayer call opens rather than closes. Other stays open while the end screen GameEnds is
    /// shown.
    /// </summary>
    public void BackMask()
    {
        // When both Money and GamesBack are set, the GamesBack trigger fires and Money stays set;
        // otherwise the Money tab is simply closed.
        if(MenuGame.GetBool("Money") && MenuGame.GetBool("GamesBack"))
        {
            MenuGame.SetTrigger("GamesBack");
        }else
        {
            MenuGame.SetBool("Money", false);
        }
        
        MenuGame.SetBool("Helth", false);
        MenuGame.SetBool("Lampa", false);
        MenuGame.SetBool("Gamepad", false);
        MenuGame.SetBool("Static", false);
        if(!MenuGame.GetBool("GameEnds"))
            MenuGame.SetBool("Other", false);
        MenuGame.SetBool("Studio", false);
        StudioToggle = 1;
        StudioManeger.Instance.CloseSerchGeek();
        StaticToggle = 1;
        MenuGame.SetBool("AAAMask", false);
        // InformToggle tracks the info popups. If one is open (above 1), the back button closes it
        // through the toggle instead of closing the tab.
        if (InformToggle == 1)
            MenuGame.SetBool("GamesAAA", false);
            else if (informPAAA.activeSelf) informCAAA();
        if (InformToggle == 1)
            MenuGame.SetBool("Games", false);
        else informC();
        GameFons.PlayOneShot(Click);
    }
    /// <summary>
    /// Next step of indie creation. It needs CreatGame.Limit at 0, a name and a genre.
    /// </summary>
    public void GamesSetting()
    {
        if(CreatGame.Instance.Limit == 0 && CreatGame.Instance.NameGame != string.Empty && CreatGame.Instance.Shanar != 0)
        {
            MenuGame.SetTrigger("GamesSetting");
            GameFons.PlayOneShot(Klava);
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "Заполни все поля!";
        }
    }

    public void GamesSettingBack()
    {
        MenuGame.SetTrigger("GamesBack");
        GameFons.PlayOneShot(Click);
    }

    /// <summary>
    /// Starts the visible sales run. It switches to the sales panel with zeroed texts, shows the
    /// game's icons, sets Relaez, and starts the counter animation with the first 60% share and the
    /// Time1 downloads, matching the payout Update makes at 144.
    /// </summary>
    public void GameFinalBack()//кнопка после создания игры
    {
        MenuGame.SetTrigger("GamesBack");
        GameFons.PlayOneShot(Click);
        InformGames[0].SetActive(false);
        InformGames[1].SetActive(true);
        NameGame.text = CreatGame.Instance.NameGame;
        MoneyTE.text = "0";
        FanTE.text = "0";
        Dowln.text = "0";
        ShanrIconGame[CreatGame.Instance.Shanar - 1].SetActive(true);
        TematikaIconGame[CreatGame.Instance.Tematika - 1].SetActive(true);

        Relaez = true;
        SlidScript.Instance.AddMoney((float)(CreatGame.Instance.MoneyDoln * 0.6));
        SlidScript.Instance.AddDowln(CreatGame.Instance.Time1);
    }

    /// <summary>
    /// Commits an indie game once a platform, a language and a theme are chosen. The price
    /// priseGame is taken from money and added to spending without a balance check, so a negative
    /// balance can start bankruptcy. It also gives 250 XP and one week, starts the 240-second
    /// countdown, lets CreatGame record the game, shows the result texts and, without the ad-free
    /// flag, plays a video ad.
    /// </summary>
    public void GamesCreated()//кнопка фин создания игры
    {
        if ((CreatGame.Instance.Plat1 == 1 || CreatGame.Instance.Plat2 == 1 || CreatGame.Instance.Plat3 == 1) && CreatGame.Instance.Lang > 0 && CreatGame.Instance.Tematika > 0 && CreatGame.Instance.Lang > 0)
        {
            GameCreats.interactable = false;
            MenuGame.SetBool("Games", false);
            MenuGame.SetTrigger("GameCreated");
            GameFons.PlayOneShot(KlavaSozdat);
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - CreatGame.Instance.priseGame;
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + CreatGame.Instance.priseGame;
            LootPlayer.Instance.PlayerStats[1] = LootPlayer.Instance.PlayerStats[1] + 250;
            LootPlayer.Instance.PlayerStats[4]++;
            // The countdown is set before GameCreatedS saves, so the save never holds the game
            // without it.
            LootPlayer.Instance.SettingGame[5] = 240;
            CreatGame.Instance.GameCreatedS();
            Shanar[CreatGame.Instance.Shanar - 1].SetActive(true);
            teoretik[CreatGame.Instance.Tematika - 1].SetActive(true);
            Sredmark.text = CreatGame.Instance.SredMark.ToString();
            Zatrat.text = "-" + CreatGame.Instance.priseGame.ToString();

            UpdateStatics();
            UpdateTimes();

            if (LootPlayer.Instance.PlayerStats[13] == 0) AdManager.Instance.ShowVideo();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "Заполни важные поля!";
        }
    }

    /// <summary>
    /// The leaderboard and achievement buttons both sign in first and then open the platform's UI.
    /// </summary>
    public void Ledrebords()
    {
        GoogleOnl.Instance.SignInAndStartMPGame();
        GoogleOnl.Instance.leaderBooardsShow();
    }

    public void Achivments()
    {
        GoogleOnl.Instance.SignInAndStartMPGame();
        GoogleOnl.Instance.AchivmentsShow();
    }

    /// <summary>
    /// Plays a video ad from the death panel. This call changes no stat.
    /// </summary>
    public void ReklamaDie()
    {
        AdManager.Instance.ShowVideo();
    }

    /// <summary>
    /// Continues after the death panel: energy at -50 or below is reset to 50, and an expired
    /// bankruptcy sets money to 0 and ends the bankruptcy. The values are saved before the panel
    /// closes.
    /// </summary>
    public void ReklamaOff()//соре время простить грех
    {
        if(LootPlayer.Instance.PlayerStats[2] <= -50)
        {
            LootPlayer.Instance.PlayerStats[2] = 50;
        }
        if (LootPlayer.Instance.SettingGame[3] <= -1)
        {
            LootPlayer.Instance.PlayerStats[0] = 0;
            LootPlayer.Instance.SettingGame[3] = 0;
            Bankrot = false;
        }
        DieT.SetActive(false);
        DieFon.SetActive(false);
        UpdateStatics();
        LootPlayer.Instance.SaveLocal();
    }

    /// <summary>
    /// Performs the same recovery as ReklamaOff, plus 150 fans and a thank-you popup, but only
    /// while ReklamaStop is false. It is set here and nothing in this class clears it, so later
    /// calls do nothing for the life of this object.
    /// </summary>
    public void ReklamaOffTouch()
    {
        if (!ReklamaStop)
        {
            if (LootPlayer.Instance.PlayerStats[2] <= -50)
            {
                LootPlayer.Instance.PlayerStats[2] = 50;
            }
            if (LootPlayer.Instance.SettingGame[3] <= -1)
            {
                LootPlayer.Instance.PlayerStats[0] = 0;
                LootPlayer.Instance.SettingGame[3] = 0;
                Bankrot = false;
            }
            DieT.SetActive(false);
            LootPlayer.Instance.PlayerStats[3] += 150;
            DieFon.SetActive(true);
            EventMask.SetActive(true);
            TextinfoEvent.text = "Спасибо, что посмотрел рекламу, твои фанаты уже ждут!";
            Evetposledovat.text = "+ 150 к фанатам!";
            ReklamaStop = true;
            UpdateStatics();
            LootPlayer.Instance.SaveLocal();
        }
    }

    /// <summary>
    /// Statistics panel toggle through StaticToggle. Opening it reloads the archive view and the
    /// arrow states for the current ar.
    /// </summary>
    public void StaticPlayer()//Статитситка
    {
        if(StaticToggle == 1)
        {
            if (MenuGame.GetBool("Money"))
            {
                MenuGame.SetBool("Static", true);
                MenuGame.SetBool("Money", false);
            }
            else if(MenuGame.GetBool("Helth"))
            {
                MenuGame.SetBool("Static", true);
                MenuGame.SetBool("Helth", false);
            }
            else if (MenuGame.GetBool("Gamepad"))
            {
                MenuGame.SetBool("Static", true);
                MenuGame.SetBool("Gamepad", false);
            }
            else if (MenuGame.GetBool("Lampa"))
            {
                MenuGame.SetBool("Static", true);
                MenuGame.SetBool("Lampa", false);
            }
            else if (MenuGame.GetBool("Other"))
            {
                MenuGame.SetBool("Static", true);
                MenuGame.SetBool("Other", false);

            }
            MenuGame.SetBool("Static", true);
            StaticToggle++;
            ArhivGames();
            CheckKnopkiAR();
        }
        else if(StaticToggle > 1)
        {
            MenuGame.SetBool("Static", false);
            StaticToggle = 1;

        }
        GameFons.PlayOneShot(Click);
    }

    /// <summary>
    /// informCAAA and informC share InformToggle, so opening one popup counts as open for
    /// BackMask.
    /// </summary>
    public void informCAAA()
    {
        if (InformToggle == 1)
        {
            informPAAA.SetActive(true);
            InformToggle++;
        }
        else if(InformToggle > 1)
        {
            informPAAA.SetActive(false);
            InformToggle = 1;
        }
        GameFons.PlayOneShot(Click);
    }

    public void informC()
    {
        if(InformToggle == 1)
        {
            informP.SetActive(true);
            InformToggle++;
        }
        else if(InformToggle > 1)
        {
            informP.SetActive(false);
            InformToggle = 1;
        }
        GameFons.PlayOneShot(Click);
    }

    #region eror 

    public GameObject informPAAA;
    public GameObject informP;
    public GameObject DieT;//окно смерти
    public GameObject DieFon;//фон затемнения
    /// <summary>
    /// The ad recovery button is usable only while connected; ErorConnect is the notice shown
    /// otherwise, and ADDBlock is the recovery button for ad-free players.
    /// </summary>
    public Button KnokaReklama;//кнопка с рекламой
    public GameObject ErorConnect;
    public Button ADDBlock;
    public Text DieText;
    /// <summary>
    /// Builds the death panel when energy is -50 or below or the bankruptcy countdown is below 0.
    /// It picks one of three messages: both causes, energy only, or bankruptcy only. The ad button
    /// is usable only while GoogleOnl reports a connection, and the ad-free button only when
    /// PlayerStats[13] is 1.
    /// </summary>
    public void Die()
    {
        if(LootPlayer.Instance.PlayerStats[2] <= -50 || LootPlayer.Instance.SettingGame[3] <= -1)
        {
            if(LootPlayer.Instance.PlayerStats[2] <= -50 && LootPlayer.Instance.SettingGame[3] <= -1)
            {
                DieText.text = "Честно. Ты в полной ****, но не печалься твоя студия попадет в лучшие руки!";
            }
            else if (LootPlayer.Instance.PlayerStats[2] <= -50)
            {
                DieText.text = "У тебя нет сил продолжать! энергии больше нет...почему..почему я не поел.. Ты устал.";
            }
            else
            {
                DieText.text = "Черт! Деньги! У тебя минус на балансе так долго?! Черт, теперь нам не уйти от судов. Ты банкрот.";
            }
            DieT.SetActive(true);
            DieFon.SetActive(true);
            if (!GoogleOnl.Instance.GoogleConnect)
            {
                KnokaReklama.interactable = false;
                ErorConnect.SetActive(true);
            }
            else
            {
                KnokaReklama.interactable = true;
                ErorConnect.SetActive(false);
            }
            if(LootPlayer.Instance.PlayerStats[13] == 1)
            {
                ADDBlock.interactable = true;
            }
            else
            {
                ADDBlock.interactable = false;
            }
        }
    }

    /// <summary>
    /// Ad-free recovery: energy at -50 or below goes to 100, not the 50 of the ad paths, and an
    /// expired bankruptcy sets money to zero. The dimmer stays on behind the confirmation popup.
    /// </summary>
    public void NoADSdie()
    {
        if (LootPlayer.Instance.PlayerStats[2] <= -50)
        {
            LootPlayer.Instance.PlayerStats[2] = 100;
        }
        if (LootPlayer.Instance.SettingGame[3] <= -1)
        {
            LootPlayer.Instance.PlayerStats[0] = 0;
            LootPlayer.Instance.SettingGame[3] = 0;
            Bankrot = false;
        }
        DieT.SetActive(false);
        EventMask.SetActive(true);
        TextinfoEvent.text = "ADDBlock защитил вас от рекламы!";
        Evetposledovat.text = "Ваши показатели в норме";
        UpdateStatics();
        LootPlayer.Instance.SaveLocal();
    }

    public GameObject Yousure;
    public GameObject FonEror;
    public GameObject Erors;
    public Text ErorTE;
    /// <summary>
    /// Confirmation dialog. Yes only closes it; only No calls LootPlayer.Reload.
    /// </summary>
    public void Zanogo()
    {
        Yousure.SetActive(true);
    }
    public void Yes()
    {
        Yousure.SetActive(false);
    }
    public void No()
    {
        LootPlayer.Instance.Reload();
    }
    /// <summary>
    /// Requirement messages opened by locked buttons. They only show text and change no state.
    /// </summary>
    public void NoMobile()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Упс! У тебя нету Лицензии Google play или не изучен unity 5(45) или нет телефона Nokla и выше";
    }
    public void NoConsole()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Упс! У тебя нету Лицензии PlayBox или не изучен unity 5(100) или нет Консоли PLAYBOX";
    }
    public void NoSharp()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Упс! надо выучить С#(22)";
    }
    public void NoJava()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Упс! надо выучить JAva(35)";

    }
    public void NoScore1()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Упс! надо 5000 опыта";
    }
    public void NoScore2()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Упс! надо 15000 опыта";
    }
    public void NoScore3()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Упс! надо 10000 опыта";
    }


    public void NoFans1()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Им нужно больше 100000 фанатов и компьютер invisibal Labs!";
    }

    public void NoFans2()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Им нужно больше 500000 фанатов и компьютер sasus Rak!";
    }

    /// <summary>
    /// Common close for the error popup. It also hides the donate panel, which Donats opens over
    /// the same FonEror background.
    /// </summary>
    public void Erorsoff()
    {
        DonatMask.SetActive(false);
        FonEror.SetActive(false);
        Erors.SetActive(false);
        ErorTE.text = string.Empty;
    }

    #endregion

    #region Helth

    /// <summary>
    /// Three badges for ChekTex[6], ChekTex[7] and ChekTex[8].
    /// </summary>
    public GameObject[] BonusHelth;

    /// <summary>
    /// Shows the bonus badges for the owned phones and console. Badges are only switched on here,
    /// never off.
    /// </summary>
    public void ChekHelthBonus()
    {
        if (ChekTex[6] == "1")
        {
            BonusHelth[0].SetActive(true);
        }
        if (ChekTex[7] == "1")
        {
            BonusHelth[1].SetActive(true);
        }
        if (ChekTex[8] == "1")
        {
            BonusHelth[2].SetActive(true);
        }
    }

    /// <summary>
    /// Food buttons follow one pattern: they refuse at exactly MaxEng, draw a random price and
    /// energy gain (upper bounds excluded), clamp to MaxEng afterwards and then save. Tea costs
    /// 12..18 and gives 5..7, plus 2 with ChekTex[6].
    /// </summary>
    public void HelthTea()
    {
        if(LootPlayer.Instance.PlayerStats[2] == MaxEng)
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Максимум энергии!";
        }
        else
        {
            int price = UnityEngine.Random.Range(12, 19);
            if (LootPlayer.Instance.PlayerStats[0] >= price)
            {
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - price;
                int energy = UnityEngine.Random.Range(5, 8);
                LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] + energy;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + price;
                // PlayerStats[14] counts tea purchases and is capped in UpdateStatics.
                LootPlayer.Instance.PlayerStats[14]++;
                GoogleOnl.Instance.leaderBooardsFansSend();

                if (ChekTex[6] == "1")
                {
                    LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] + 2;
                }

                UpdateStatics();
            }
            else
            {
                FonEror.SetActive(true);
                Erors.SetActive(true);
                ErorTE.text = "упс! Денег не найдено!";
            }
        }
        // The clamp and the save run even when the purchase was refused.
        if(LootPlayer.Instance.PlayerStats[2] > MaxEng)
        {
            LootPlayer.Instance.PlayerStats[2] = MaxEng;
            UpdateStatics();
        }
        LootPlayer.Instance.SaveLocal();
    }//фраза при покупке еды

    /// <summary>
    /// Follows the same pattern as HelthTea: 21 to 35 money for 8 to 15 energy, plus 4 with
    /// ChekTex[7].
    /// </summary>
    public void HelthLapsha()
    {
        if (LootPlayer.Instance.PlayerStats[2] == MaxEng)
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Максимум энергии!";
        }
        else
        {
            int price = UnityEngine.Random.Range(21, 36);
            if (LootPlayer.Instance.PlayerStats[0] >= price)
            {
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - price;
                int energy = UnityEngine.Random.Range(8, 16);
                LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] + energy;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + price;

                if (ChekTex[7] == "1")
                {
                    LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] + 4;
                }
                UpdateStatics();
            }
            else
            {
                FonEror.SetActive(true);
                Erors.SetActive(true);
                ErorTE.text = "упс! Денег не найдено!";
            }
        }
        if (LootPlayer.Instance.PlayerStats[2] > MaxEng)
        {
            LootPlayer.Instance.PlayerStats[2] = MaxEng;
            UpdateStatics();
        }
        LootPlayer.Instance.SaveLocal();
    }

    /// <summary>
    /// 70 to 120 money for 30 to 53 energy, with no bonus item.
    /// </summary>
    public void HelthShaurma()
    {
        if (LootPlayer.Instance.PlayerStats[2] == MaxEng)
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Максимум энергии!";
        }
        else
        {
            int price = UnityEngine.Random.Range(70, 121);
            if (LootPlayer.Instance.PlayerStats[0] >= price)
            {
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - price;
                int energy = UnityEngine.Random.Range(30, 54);
                LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] + energy;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + price;
                UpdateStatics();
            }
            else
            {
                FonEror.SetActive(true);
                Erors.SetActive(true);
                ErorTE.text = "упс! Денег не найдено!";
            }
        }
        if (LootPlayer.Instance.PlayerStats[2] > MaxEng)
        {
            LootPlayer.Instance.PlayerStats[2] = MaxEng;
            UpdateStatics();
        }
        LootPlayer.Instance.SaveLocal();
    }

    /// <summary>
    /// 220 to 280 money for 90 to 100 energy, plus 3 with ChekTex[8].
    /// </summary>
    public void HelthPizza()
    {
        if (LootPlayer.Instance.PlayerStats[2] == MaxEng)
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Максимум энергии!";
        }
        else
        {
            int price = UnityEngine.Random.Range(220, 281);
            if (LootPlayer.Instance.PlayerStats[0] >= price)
            {
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - price;
                int energy = UnityEngine.Random.Range(90, 101);
                LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] + energy;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + price;

                if (ChekTex[8] == "1")
                {
                    LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] + 3;
                }
                UpdateStatics();
            }
            else
            {
                FonEror.SetActive(true);
                Erors.SetActive(true);
                ErorTE.text = "упс! Денег не найдено!";
            }
        }
        if (LootPlayer.Instance.PlayerStats[2] > MaxEng)
        {
            LootPlayer.Instance.PlayerStats[2] = MaxEng;
            UpdateStatics();
        }
        LootPlayer.Instance.SaveLocal();
    }

    /// <summary>
    /// 500 to 750 money for 179 to 198 energy. It also uses up a day, which may roll over into a
    /// new week.
    /// </summary>
    public void HelthRestoran()
    {
        if (LootPlayer.Instance.PlayerStats[2] == MaxEng)
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Максимум энергии!";
        }
        else
        {
            int price = UnityEngine.Random.Range(500, 751);
            if (LootPlayer.Instance.PlayerStats[0] >= price)
            {
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - price;
                int energy = UnityEngine.Random.Range(179, 199);
                LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] + energy;
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + price;
                LootPlayer.Instance.PlayerStats[5]++;
                UpdateTimes();
                UpdateStatics();
            }
            else
            {
                FonEror.SetActive(true);
                Erors.SetActive(true);
                ErorTE.text = "упс! Денег не найдено!";
            }
        }
        if (LootPlayer.Instance.PlayerStats[2] > MaxEng)
        {
            LootPlayer.Instance.PlayerStats[2] = MaxEng;
            UpdateStatics();
        }
        LootPlayer.Instance.SaveLocal();
    }

    #endregion

    #region Jobs

    /// <summary>
    /// Per-job widgets for the eight jobs, indexed 0 to 7 in CloseJobs. Once SettingGame[1] is 1,
    /// slot 4 is hidden and disabled, and YouT, YouTM and YouTF are shown instead.
    /// </summary>
    public GameObject[] PriseJ;
    public GameObject[] EnergJ;
    public GameObject[] LvlBlock;
    public Button[] KnopkiJobs;
    public GameObject YouT;
    public GameObject YouTM;
    public GameObject YouTF;
    public GameObject CreatYou;
    public GameObject[] BonusJobs;

    /// <summary>
    /// Unlocks each of the eight jobs whose XP threshold in ChekJobs has been reached and locks the
    /// rest. Int32.Parse is used, so every entry must be a number. It then applies the channel
    /// override and shows the bonus badges for ChekTex[0], ChekTex[5], ChekTex[2] and ChekTex[3].
    /// </summary>
    public void CloseJobs()
    {
        for(int i = 0; i<8; i++)
        {
            if (LootPlayer.Instance.PlayerStats[1] >= Int32.Parse(ChekJobs[i]))
            {
                PriseJ[i].SetActive(true);
                EnergJ[i].SetActive(true);
                LvlBlock[i].SetActive(false);
                KnopkiJobs[i].interactable = true;
            }
            else
            {
                PriseJ[i].SetActive(false);
                EnergJ[i].SetActive(false);
                LvlBlock[i].SetActive(true);
                KnopkiJobs[i].interactable = false;
            }
        }
        if(LootPlayer.Instance.SettingGame[1] == 1)
        {
            YouT.SetActive(true);
            YouTM.SetActive(true);
            YouTF.SetActive(true);
            CreatYou.SetActive(false);
            PriseJ[4].SetActive(false);
            EnergJ[4].SetActive(false);
            LvlBlock[4].SetActive(false);
            KnopkiJobs[4].interactable = false;
        }

        if (ChekTex[0] == "1")
        {
            BonusJobs[0].SetActive(true);
        }
        if (ChekTex[5] == "1")
        {
            BonusJobs[1].SetActive(true);
        }
        if (ChekTex[2] == "1")
        {
            BonusJobs[2].SetActive(true);
        }
        if (ChekTex[3] == "1")
        {
            BonusJobs[3].SetActive(true);
        }
    }

    /// <summary>
    /// Jobs share one pattern. Energy falls by a random amount with no minimum check, so repeated
    /// use can reach the -50 death threshold. XP rises and ScoreLimit recomputes MaxEng, and the
    /// pay goes to money and lifetime income. Then time advances, the save is written and the lock
    /// states refresh. Here: 4 to 7 energy, 3 XP, 15 to 22 pay.
    /// </summary>
    public void JobsBottel()
    {
        int energy = UnityEngine.Random.Range(4, 8);
        LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - energy;
        LootPlayer.Instance.PlayerStats[1] = LootPlayer.Instance.PlayerStats[1] + 3;
        int oplata = UnityEngine.Random.Range(15, 23);
        ScoreLimit();
        LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + oplata;
        LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + oplata;
        UpdateTimes();
        LootPlayer.Instance.SaveLocal();
        UpdateStatics();
        CloseJobs();
    }//сдать бутылки

    /// <summary>
    /// 10 to 18 energy, 5 XP and 43 to 48 pay, plus 5 more with ChekTex[0].
    /// </summary>
    public void JobsListov()
    {
        int energy = UnityEngine.Random.Range(10, 19);
        LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - energy;
        LootPlayer.Instance.PlayerStats[1] = LootPlayer.Instance.PlayerStats[1] + 5;
        int oplata = UnityEngine.Random.Range(43, 49);
        ScoreLimit();
        LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + oplata;
        LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + oplata;
        UpdateTimes();

        if (ChekTex[0] == "1")
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 5;
            LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 5;
        }
        LootPlayer.Instance.SaveLocal();
        UpdateStatics();
        CloseJobs();
    }//раздать листовки

    /// <summary>
    /// 20 to 25 energy, 7 XP and 71 to 103 pay, plus 2 more with ChekTex[5]. Like the two jobs
    /// above, it adds no day.
    /// </summary>
    public void JobsWashCar()
    {
        int energy = UnityEngine.Random.Range(20, 26);
        LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - energy;
        LootPlayer.Instance.PlayerStats[1] = LootPlayer.Instance.PlayerStats[1] + 7;
        int oplata = UnityEngine.Random.Range(71, 104);
        ScoreLimit();
        LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + oplata;
        LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + oplata;
        UpdateTimes();

        if (ChekTex[5] == "1")
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 2;
            LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 2;
        }
        LootPlayer.Instance.SaveLocal();
        UpdateStatics();
        CloseJobs();
    }//мыть машину

    /// <summary>
    /// 25 to 34 energy, 9 XP, 100 to 123 pay and one day.
    /// </summary>
    public void JobsWashCafe()
    {
        int energy = UnityEngine.Random.Range(25, 35);
        LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - energy;
        LootPlayer.Instance.PlayerStats[1] = LootPlayer.Instance.PlayerStats[1] + 9;
        int oplata = UnityEngine.Random.Range(100, 124);
        ScoreLimit();
        LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + oplata;
        LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + oplata;
        LootPlayer.Instance.PlayerStats[5]++;
        UpdateTimes();
        LootPlayer.Instance.SaveLocal();
        UpdateStatics();
        CloseJobs();
    }//Кафе

    /// <summary>
    /// One-time channel setup. It needs 95 energy and 2500 money up front, gives 555 XP, uses five
    /// days, and sets SettingGame[1] so that Update starts paying through YouTube. The CloseJobs
    /// call afterwards hides this job's own widgets.
    /// </summary>
    public void JobsCreateChan()
    {
        int energy = 95;
        int price = 2500;
        if(LootPlayer.Instance.PlayerStats[2] >= energy && LootPlayer.Instance.PlayerStats[0] >= price)
        {
            LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - energy;
            LootPlayer.Instance.PlayerStats[1] = LootPlayer.Instance.PlayerStats[1] + 555;
            ScoreLimit();
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - price;
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + price;
            LootPlayer.Instance.SettingGame[1] = 1;
            LootPlayer.Instance.PlayerStats[5] = LootPlayer.Instance.PlayerStats[5] + 5;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! У тебя нету Денег или Энергии!";
        }
        CloseJobs();
    }//Канал ютуба снять

    /// <summary>
    /// Needs any computer (ChekTex[0] to ChekTex[4]). Costs 35 to 40 energy and gives 13 XP, 150 to
    /// 180 pay and one day, plus 10 more with ChekTex[2].
    /// </summary>
    public void JobsVebinar()
    {
        if(ChekTex[0] == "1" || ChekTex[1] == "1" || ChekTex[2] == "1" || ChekTex[3] == "1" || ChekTex[4] == "1")
        {
            int energy = UnityEngine.Random.Range(35, 41);
            LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - energy;
            LootPlayer.Instance.PlayerStats[1] = LootPlayer.Instance.PlayerStats[1] + 13;
            int oplata = UnityEngine.Random.Range(150, 181);
            ScoreLimit();
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + oplata;
            LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + oplata;
            LootPlayer.Instance.PlayerStats[5]++;

            UpdateTimes();

            if (ChekTex[2] == "1")
            {
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 10;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 10;
            }
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Нужен компьютер";
        }
        CloseJobs();
    }//Вебинар

    /// <summary>
    /// Needs any computer. Costs 50 to 68 energy and gives 24 XP and 1000 to 1600 pay; a whole week
    /// is added directly to PlayerStats[4], plus 150 more pay with ChekTex[3].
    /// </summary>
    public void JobsSite()
    {
        if (ChekTex[0] == "1" || ChekTex[1] == "1" || ChekTex[2] == "1" || ChekTex[3] == "1" || ChekTex[4] == "1")
        {
            int energy = UnityEngine.Random.Range(50, 69);
            LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - energy;
            LootPlayer.Instance.PlayerStats[1] = LootPlayer.Instance.PlayerStats[1] + 24;
            int oplata = UnityEngine.Random.Range(1000, 1601);
            ScoreLimit();
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + oplata;
            LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + oplata;
            LootPlayer.Instance.PlayerStats[4]++;
            UpdateTimes();

            if (ChekTex[3] == "1")
            {
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + 150;
                LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + 150;
            }
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! нужен компьютер";
        }
        CloseJobs();
    }//Сайт ну и ну

    /// <summary>
    /// Needs any computer. Costs a fixed 65 energy and gives 30 XP, 1500 to 1999 pay (2000 is
    /// excluded) and two weeks.
    /// </summary>
    public void JobsZakaz()
    {
        if (ChekTex[0] == "1" || ChekTex[1] == "1" || ChekTex[2] == "1" || ChekTex[3] == "1" || ChekTex[4] == "1")
        {
            int energy = 65;
            LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - energy;
            LootPlayer.Instance.PlayerStats[1] = LootPlayer.Instance.PlayerStats[1] + 30;
            int oplata = UnityEngine.Random.Range(1500, 2000);
            ScoreLimit();
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] + oplata;
            LootPlayer.Instance.PlayerStats[6] = LootPlayer.Instance.PlayerStats[6] + oplata;
            LootPlayer.Instance.PlayerStats[4] = LootPlayer.Instance.PlayerStats[4] + 2;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! нужен компьютер";
        }
        CloseJobs();
    }

    #endregion

    #region TEXNOLOGI
    /// <summary>
    /// Per-item controls for the 15 tech items, indexed the same way as ChekTex.
    /// </summary>
    public GameObject[] BonusTexnol;
    public Text[] prise;
    public Button[] KnopkiTexnol;

    /// <summary>
    /// Disables bought items and writes the bought label on them. Unbought items only have their
    /// button enabled again, so their price text comes from the scene.
    /// </summary>
    public void ChekTexnol()
    {
        for(int i = 0; i < 15; i++)
        {
            if(ChekTex[i] == "1")
            {
                KnopkiTexnol[i].interactable = false;
                prise[i].text = "Куплено";
            }
            else
            {
                KnopkiTexnol[i].interactable = true;
            }
        }
    }

    /// <summary>
    /// Tech purchases share one shape: check money against a fixed price, take the price, set the
    /// item's flag, add the price to spending, join all 15 flags back into Texnol, use up a day,
    /// save and refresh the buttons. komp1 to komp5 set the five computer flags ChekTex[0] to
    /// ChekTex[4]; only the highest one counts in the bill.
    /// </summary>
    public void komp1()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 12000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 12000;
            ChekTex[0] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 12000;
            LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekTexnol();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    public void komp2()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 48000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 48000;
            ChekTex[1] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 48000;
            LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekTexnol();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    public void komp3()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 111000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 111000;
            ChekTex[2] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 111000;
            LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekTexnol();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    public void komp4()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 153000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 153000;
            ChekTex[3] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 153000;
            LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekTexnol();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    public void komp5()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 250000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 250000;
            ChekTex[4] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 250000;
            LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekTexnol();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    /// <summary>
    /// Phone1 to Phone3 set ChekTex[5] to ChekTex[7]. The second and third phones also add energy
    /// to tea and noodles, and the highest phone owned sets that part of the electricity bill.
    /// </summary>
    public void Phone1()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 5599)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 5599;
            ChekTex[5] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 5599;
            LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekTexnol();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    public void Phone2()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 30000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 30000;
            ChekTex[6] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 30000;
            LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekTexnol();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    public void Phone3()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 69000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 69000;
            ChekTex[7] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 69000;
            LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekTexnol();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    /// <summary>
    /// ChekTex[8] adds 2500 to every electricity bill and 3 energy to each pizza.
    /// </summary>
    public void Console1()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 33000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 33000;
            ChekTex[8] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 33000;
            LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekTexnol();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    #endregion

    #region internet
    /// <summary>
    /// Study name objects that ChekSienceS hides once a study level reaches 100.
    /// </summary>
    public GameObject[] Namesients;
    /// <summary>
    /// These three buttons only show a message and change nothing.
    /// </summary>
    public void Internet1()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Накапливай опыт!";
    }

    public void Internet2()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Накапливай опыт!";
    }

    public void internet3()
    {
        FonEror.SetActive(true);
        Erors.SetActive(true);
        ErorTE.text = "Накапливай опыт!";
    }

    public void GPlay()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 2500)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 2500;
            ChekTex[12] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 2500;
            LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekTexnol();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    /// <summary>
    /// ChekTex[13] is needed, together with a computer, for the C# study. BookJ sets ChekTex[14]
    /// for the Java study.
    /// </summary>
    public void BookC()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 3500)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 3500;
            ChekTex[13] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 3500;
            LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekTexnol();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    public void BookJ()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 4000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 4000;
            ChekTex[14] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 4000;
            LootPlayer.Instance.Texnol = ChekTex[0] + ',' + ChekTex[1] + ',' + ChekTex[2] + ',' + ChekTex[3] + ',' + ChekTex[4] + ',' + ChekTex[5] + ',' + ChekTex[6] + ',' + ChekTex[7] + ',' + ChekTex[8] + ',' + ChekTex[9] + ',' + ChekTex[10] + ',' + ChekTex[11] + ',' + ChekTex[12] + ',' + ChekTex[13] + ',' + ChekTex[14];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekTexnol();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    #endregion

    #region nauka

    /// <summary>
    /// Per-study label, progress text and button, indexed 0 to 2 like ChekSience.
    /// </summary>
    public Text[] PriseSe;
    public Text[] inform;
    public Button[] knopkiLampa;

    /// <summary>
    /// Sets each study's label, colour and button. A study is available (green, enabled) when its
    /// requirements are met and its level is not "100"; finished (green, disabled, name hidden) at
    /// exactly "100"; otherwise locked in red with the requirement text. The third study needs C#
    /// at 44 and Java at 33. The n/100 progress text is written only in the first two states.
    /// </summary>
    public void ChekSienceS()
    {
        if ((ChekTex[0] == "1" || ChekTex[1] == "1" || ChekTex[2] == "1" || ChekTex[3] == "1" || ChekTex[4] == "1") && ChekTex[13] == "1" && ChekSience[0] != "100")
        {
            PriseSe[0].text = "Исследование доступно";
            knopkiLampa[0].interactable = true;
            PriseSe[0].color = Color.green;
            inform[0].text = ChekSience[0] + "/100";
        }
        else if (ChekSience[0] == "100")
        {
            PriseSe[0].text = "Параметр изучен";
            PriseSe[0].color = Color.green;
            knopkiLampa[0].interactable = false;
            Namesients[0].SetActive(false);
            inform[0].text = ChekSience[0] + "/100";
        }
        else
        {
            PriseSe[0].text = "нужен компьютер и книги по C#";
            knopkiLampa[0].interactable = false;
            PriseSe[0].color = Color.red;
        }

        if ((ChekTex[0] == "1" || ChekTex[1] == "1" || ChekTex[2] == "1" || ChekTex[3] == "1" || ChekTex[4] == "1") && ChekTex[14] == "1" && ChekSience[1] != "100")
        {
            PriseSe[1].text = "Исследование доступно";
            knopkiLampa[1].interactable = true;
            PriseSe[1].color = Color.green;
            inform[1].text = ChekSience[1] + "/100";
        }
        else if (ChekSience[1] == "100")
        {
            PriseSe[1].text = "Параметр изучен";
            PriseSe[1].color = Color.green;
            knopkiLampa[1].interactable = false;
            Namesients[1].SetActive(false);
            inform[1].text = ChekSience[1] + "/100";
        }
        else
        {
            PriseSe[1].text = "нужен компьютер и книги по Java";
            knopkiLampa[1].interactable = false;
            PriseSe[1].color = Color.red;
        }

        if ((ChekTex[0] == "1" || ChekTex[1] == "1" || ChekTex[2] == "1" || ChekTex[3] == "1" || ChekTex[4] == "1") && Int32.Parse(ChekSience[0]) >= 44 && Int32.Parse(ChekSience[1]) >= 33 && ChekSience[2] != "100")
        {
            PriseSe[2].text = "Исследование доступно";
            knopkiLampa[2].interactable = true;
            PriseSe[2].color = Color.green;
            inform[2].text = ChekSience[2] + "/100";
        }
        else if (ChekSience[2] == "100")
        {
            PriseSe[2].text = "Параметр изучен";
            PriseSe[2].color = Color.green;
            knopkiLampa[2].interactable = false;
            Namesients[2].SetActive(false);
            inform[2].text = ChekSience[2] + "/100";
        }
        else
        {
            PriseSe[2].text = "нужен компьютер и знание C#(44) и java(33)";
            knopkiLampa[2].interactable = false;
            PriseSe[2].color = Color.red;
        }

    }

    /// <summary>
    /// One study step costs 55..70 energy with no minimum check and gives 15 XP and +1 progress.
    /// </summary>
    public void Sharp()
    {
        int energy = UnityEngine.Random.Range(55, 71);
        LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - energy;
        LootPlayer.Instance.PlayerStats[1] += 15;
        ScoreLimit();
        ChekSience[0] = (Int32.Parse(ChekSience[0]) + 1).ToString();
        ChekSienceS();
        LootPlayer.Instance.PlayerStats[5]++;
        UpdateTimes();
        LootPlayer.Instance.Sience = ChekSience[0] + ',' + ChekSience[1] + ',' + ChekSience[2];
        LootPlayer.Instance.SaveLocal();
        UpdateStatics();
    }

    /// <summary>
    /// 60 to 75 energy for 25 XP and one Java level. The level strings are joined back into Sience
    /// as three comma-separated fields.
    /// </summary>
    public void Java()
    {
        int energy = UnityEngine.Random.Range(60, 76);
        LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - energy;
        LootPlayer.Instance.PlayerStats[1] += 25;
        ScoreLimit();
        ChekSience[1] = (Int32.Parse(ChekSience[1]) + 1).ToString();
        ChekSienceS();
        LootPlayer.Instance.PlayerStats[5]++;
        UpdateTimes();
        LootPlayer.Instance.Sience = ChekSience[0] + ',' + ChekSience[1] + ',' + ChekSience[2];
        LootPlayer.Instance.SaveLocal();
        UpdateStatics();
    }

    /// <summary>
    /// 80 to 90 energy for 45 XP and one level of the third study, which ChekSienceS unlocks only
    /// after C# 44 and Java 33.
    /// </summary>
    public void uni()
    {
        int energy = UnityEngine.Random.Range(80, 91);
        LootPlayer.Instance.PlayerStats[2] = LootPlayer.Instance.PlayerStats[2] - energy;
        LootPlayer.Instance.PlayerStats[1] += 45;
        ScoreLimit();
        ChekSience[2] = (Int32.Parse(ChekSience[2]) + 1).ToString();
        ChekSienceS();
        LootPlayer.Instance.PlayerStats[5]++;
        UpdateTimes();
        LootPlayer.Instance.Sience = ChekSience[0] + ',' + ChekSience[1] + ',' + ChekSience[2];
        LootPlayer.Instance.SaveLocal();
        UpdateStatics();
    }

    #endregion

    #region other

    /// <summary>
    /// KnopkiSell is shown while an item is not owned and KnopkiByu once it is; knopkiother holds
    /// the item buttons.
    /// </summary>
    public GameObject[] KnopkiSell;
    public GameObject[] KnopkiByu;
    public Button[] knopkiother;


    /// <summary>
    /// For the 11 other items, an unowned item hides its owned marker, while an owned item hides
    /// the buy button, shows the marker and disables the button. Items 5 and 6 are then enabled
    /// again while owned, because Girls can drop its item and Raketa reopens the ending.
    /// </summary>
    public void ChekOther()
    {
        for(int i = 0; i < 11; i++)
        {
            if(ChekOthe[i] == "0")
            {
                KnopkiByu[i].SetActive(false);
            }
            else
            {
                KnopkiSell[i].SetActive(false);
                KnopkiByu[i].SetActive(true);
                knopkiother[i].interactable = false;
            }
        }
        if(ChekOthe[5] == "1")
        {
            KnopkiSell[5].SetActive(false);
            KnopkiByu[5].SetActive(true);
            knopkiother[5].interactable = true;
        }
        else
        {
            KnopkiByu[5].SetActive(false);
            KnopkiSell[5].SetActive(true); 
        }
        if (ChekOthe[6] == "1")
        {
            KnopkiSell[6].SetActive(false);
            KnopkiByu[6].SetActive(true);
            knopkiother[6].interactable = true;
        }
        else
        {
            KnopkiByu[6].SetActive(false);
            KnopkiSell[6].SetActive(true);
        }

    }

    /// <summary>
    /// Other purchases follow the tech pattern, using ChekOthe and Ohter (11 fields). The housing
    /// tiers home1, home2 and home3 set ChekOthe[0] to ChekOthe[2] for 12000, 2,000,000 and
    /// 72,000,000. Only the highest tier counts in the electricity bill, and owning home1 alone
    /// costs 12000 a day.
    /// </summary>
    public void home1()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 12000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 12000;
            ChekOthe[0] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 12000;
            LootPlayer.Instance.Ohter = ChekOthe[0] + ',' + ChekOthe[1] + ',' + ChekOthe[2] + ',' + ChekOthe[3] + ',' + ChekOthe[4] + ',' + ChekOthe[5] + ',' + ChekOthe[6] + ',' + ChekOthe[7] + ',' + ChekOthe[8] + ',' + ChekOthe[9] + ',' + ChekOthe[10];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekOther();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    public void home2()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 2000000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 2000000;
            ChekOthe[1] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 2000000;
            LootPlayer.Instance.Ohter = ChekOthe[0] + ',' + ChekOthe[1] + ',' + ChekOthe[2] + ',' + ChekOthe[3] + ',' + ChekOthe[4] + ',' + ChekOthe[5] + ',' + ChekOthe[6] + ',' + ChekOthe[7] + ',' + ChekOthe[8] + ',' + ChekOthe[9] + ',' + ChekOthe[10];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekOther();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }   
    }

    public void home3()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 72000000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 72000000;
            ChekOthe[2] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 72000000;
            LootPlayer.Instance.Ohter = ChekOthe[0] + ',' + ChekOthe[1] + ',' + ChekOthe[2] + ',' + ChekOthe[3] + ',' + ChekOthe[4] + ',' + ChekOthe[5] + ',' + ChekOthe[6] + ',' + ChekOthe[7] + ',' + ChekOthe[8] + ',' + ChekOthe[9] + ',' + ChekOthe[10];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekOther();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    /// <summary>
    /// ChekOthe[3] gives a regeneration of 5 energy per cycle; Boat2 (ChekOthe[4], 500,000,000)
    /// raises it to 75.
    /// </summary>
    public void Boat1()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 2000000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 2000000;
            ChekOthe[3] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 2000000;
            LootPlayer.Instance.Ohter = ChekOthe[0] + ',' + ChekOthe[1] + ',' + ChekOthe[2] + ',' + ChekOthe[3] + ',' + ChekOthe[4] + ',' + ChekOthe[5] + ',' + ChekOthe[6] + ',' + ChekOthe[7] + ',' + ChekOthe[8] + ',' + ChekOthe[9] + ',' + ChekOthe[10];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekOther();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    public void Boat2()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 500000000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 500000000;
            ChekOthe[4] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 500000000;
            LootPlayer.Instance.Ohter = ChekOthe[0] + ',' + ChekOthe[1] + ',' + ChekOthe[2] + ',' + ChekOthe[3] + ',' + ChekOthe[4] + ',' + ChekOthe[5] + ',' + ChekOthe[6] + ',' + ChekOthe[7] + ',' + ChekOthe[8] + ',' + ChekOthe[9] + ',' + ChekOthe[10];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekOther();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    /// <summary>
    /// Toggle. While ChekOthe[5] is "0" it buys the item for 5000; otherwise it clears the flag at
    /// no cost. While owned, each day costs 5000 and the low-energy message in Update is active.
    /// </summary>
    public void Girls()
    {
        if(ChekOthe[5] == "0")
        {
            if (LootPlayer.Instance.PlayerStats[0] >= 5000)
            {
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 5000;
                ChekOthe[5] = "1";
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 5000;
                LootPlayer.Instance.Ohter = ChekOthe[0] + ',' + ChekOthe[1] + ',' + ChekOthe[2] + ',' + ChekOthe[3] + ',' + ChekOthe[4] + ',' + ChekOthe[5] + ',' + ChekOthe[6] + ',' + ChekOthe[7] + ',' + ChekOthe[8] + ',' + ChekOthe[9] + ',' + ChekOthe[10];
                UpdateTimes();
                LootPlayer.Instance.SaveLocal();
                UpdateStatics();

                ChekOther();
            }
            else
            {
                FonEror.SetActive(true);
                Erors.SetActive(true);
                ErorTE.text = "упс! Денег не найдено!";
            }
        }
        else
        {
            ChekOthe[5] = "0";
            LootPlayer.Instance.Ohter = ChekOthe[0] + ',' + ChekOthe[1] + ',' + ChekOthe[2] + ',' + ChekOthe[3] + ',' + ChekOthe[4] + ',' + ChekOthe[5] + ',' + ChekOthe[6] + ',' + ChekOthe[7] + ',' + ChekOthe[8] + ',' + ChekOthe[9] + ',' + ChekOthe[10];
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();

            ChekOther();
        }
    }

    /// <summary>
    /// Final purchase for 700,000,000. It sets ChekOthe[6], adds four weeks and sets GameEnds,
    /// which also keeps Other open in BackMask. When already owned it only reopens the ending;
    /// EndGameResum closes it.
    /// </summary>
    public void Raketa()
    {
        if (ChekOthe[6] != "1")
        {
            if (LootPlayer.Instance.PlayerStats[0] >= 700000000)
            {
                LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 700000000;
                ChekOthe[6] = "1";
                LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 700000000;
                LootPlayer.Instance.Ohter = ChekOthe[0] + ',' + ChekOthe[1] + ',' + ChekOthe[2] + ',' + ChekOthe[3] + ',' + ChekOthe[4] + ',' + ChekOthe[5] + ',' + ChekOthe[6] + ',' + ChekOthe[7] + ',' + ChekOthe[8] + ',' + ChekOthe[9] + ',' + ChekOthe[10];
                LootPlayer.Instance.PlayerStats[4] = LootPlayer.Instance.PlayerStats[4] + 4;
                MenuGame.SetBool("GameEnds", true);
                UpdateTimes();
                LootPlayer.Instance.SaveLocal();
                UpdateStatics();

                ChekOther();
            }
            else
            {
                FonEror.SetActive(true);
                Erors.SetActive(true);
                ErorTE.text = "упс! Денег не найдено!";
            }
        }
        else
        {
            MenuGame.SetBool("GameEnds", true);
        }
    }

    public void EndGameResum()
    {
        MenuGame.SetBool("GameEnds", false);
    }

    /// <summary>
    /// The cars set ChekOthe[7] to ChekOthe[10] for 150,000, 2,000,000, 9,000,000 and 15,000,000.
    /// ScoreLimit runs after the purchase, so the 20, 70, 200 or 300 energy bonus to the cap
    /// applies at once.
    /// </summary>
    public void Car1()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 150000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 150000;
            ChekOthe[7] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 150000;
            LootPlayer.Instance.Ohter = ChekOthe[0] + ',' + ChekOthe[1] + ',' + ChekOthe[2] + ',' + ChekOthe[3] + ',' + ChekOthe[4] + ',' + ChekOthe[5] + ',' + ChekOthe[6] + ',' + ChekOthe[7] + ',' + ChekOthe[8] + ',' + ChekOthe[9] + ',' + ChekOthe[10];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekOther();
            ScoreLimit();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    public void Car2()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 2000000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 2000000;
            ChekOthe[8] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 2000000;
            LootPlayer.Instance.Ohter = ChekOthe[0] + ',' + ChekOthe[1] + ',' + ChekOthe[2] + ',' + ChekOthe[3] + ',' + ChekOthe[4] + ',' + ChekOthe[5] + ',' + ChekOthe[6] + ',' + ChekOthe[7] + ',' + ChekOthe[8] + ',' + ChekOthe[9] + ',' + ChekOthe[10];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekOther();
            ScoreLimit();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    public void Car3()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 9000000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 9000000;
            ChekOthe[9] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 9000000;
            LootPlayer.Instance.Ohter = ChekOthe[0] + ',' + ChekOthe[1] + ',' + ChekOthe[2] + ',' + ChekOthe[3] + ',' + ChekOthe[4] + ',' + ChekOthe[5] + ',' + ChekOthe[6] + ',' + ChekOthe[7] + ',' + ChekOthe[8] + ',' + ChekOthe[9] + ',' + ChekOthe[10];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekOther();
            ScoreLimit();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    public void Car4()
    {
        if (LootPlayer.Instance.PlayerStats[0] >= 15000000)
        {
            LootPlayer.Instance.PlayerStats[0] = LootPlayer.Instance.PlayerStats[0] - 15000000;
            ChekOthe[10] = "1";
            LootPlayer.Instance.PlayerStats[7] = LootPlayer.Instance.PlayerStats[7] + 15000000;
            LootPlayer.Instance.Ohter = ChekOthe[0] + ',' + ChekOthe[1] + ',' + ChekOthe[2] + ',' + ChekOthe[3] + ',' + ChekOthe[4] + ',' + ChekOthe[5] + ',' + ChekOthe[6] + ',' + ChekOthe[7] + ',' + ChekOthe[8] + ',' + ChekOthe[9] + ',' + ChekOthe[10];
            LootPlayer.Instance.PlayerStats[5]++;
            UpdateTimes();
            LootPlayer.Instance.SaveLocal();
            UpdateStatics();

            ChekOther();
            ScoreLimit();
        }
        else
        {
            FonEror.SetActive(true);
            Erors.SetActive(true);
            ErorTE.text = "упс! Денег не найдено!";
        }
    }

    #endregion
}
