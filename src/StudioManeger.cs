/*
 * Drives a Unity studio screen that holds up to five roster slots, rolls random candidates to
 * hire, raises their stats for a price and places three preset leads. Each slot in GeekPlayer is
 * either an empty string or an eight-field ';' entry: flag, name, avatar index, quote, field 4,
 * then three stats. The roster is loaded in Start from LootPlayer.Instance.GeekPlayerG split on
 * '%', and is joined with '%' and written back after each roster change. InformsStudio[1] holds a
 * tier, refreshed by ChekHosesStudio from PlayerStats[6], which limits how many slots hiring and
 * lead placement may use. GrafGeek, GaimGeek and StoryGeek hold per-slot "0"/"1" flags that are
 * edited through the picker and read by several views, while GeekSetting is a parse buffer that
 * every view overwrites. Start must run before the rest, since it sets Instance and fills
 * GeekPlayer and InformsStudio.
 */
using UnityEngine;
using UnityEngine.UI;

public class StudioManeger : MonoBehaviour {

    /// <summary>
    /// Assigned only in Start, so it stays null until this component's Start has run.
    /// </summary>
    public static StudioManeger Instance { get; set; }

    /// <summary>
    /// Roster slots parsed from LootPlayer.Instance.GeekPlayerG; an empty string marks a free slot.
    /// A string saved by this class always joins exactly five entries, and every filled entry must
    /// carry all eight ';' fields because the views index up to field 7.
    /// </summary>
    public string[] GeekPlayer;
    /// <summary>
    /// Scratch buffer holding the fields of whichever entry was split last. Every view and
    /// updateGeek overwrite it, so after a call its contents describe no particular slot.
    /// </summary>
    public string[] GeekSetting;
    /// <summary>
    /// The two candidates produced by SerchGeek, in roster-entry format; EnableGeek copies one of
    /// them into a free slot. Both entries are null until the first search, so Start keeps the hire
    /// buttons off.
    /// </summary>
    public string[] GeekSerchT = new string[2];
    /// <summary>
    /// LootPlayer.Instance.informStudio split on '%'. Index 0 is the shown studio name and index 1
    /// is the tier string: "1", "2" and "3" allow 2, 4 and 5 slots, and "0" allows none.
    /// </summary>
    public string[] InformsStudio;

    public Text StudioName;
    public Text NamePlayer;
    public Text Tea;

    /// <summary>
    /// Slot index chosen in SelectGeek; DeletGeek and updateGeek act on this slot.
    /// </summary>
    public int GeekUpdater;

    /// <summary>
    /// Three preset lead entries in roster format whose field 0 is "3", "4" or "5" instead of the
    /// "0"/"1" flag; GeekGlavaDev recognises leads by that field. Because field 0 is not "0", the
    /// views draw them from SpriteAvaterMan at indexes 6, 7 and 8.
    /// </summary>
    string[] GlavDev = new string[]{ "3;Олег Брагин;6;Можно проще, но я не такой.;10000;1000;1000;1000",
        "4;Степан Ершов;7;Весь гонорар потрачу на топ шмот;10000;1000;1000;1000",
        "5;Ирина, Просто Ирина;8;Я девушка-Gamedev! Че за вопросы?;10000;1000;1000;1000"
    };

    /// <summary>
    /// Open state of the picker in SelectMaskGeek: 1 means closed, and any value above 1 means
    /// open.
    /// </summary>
    int PickerToggle = 1;

    /// <summary>
    /// Per-slot flags, where "1" means the slot is assigned and index i matches GeekPlayer[i].
    /// viewGeekInprior splits any flagged entry without checking that it is filled, so DeletGeek
    /// resets all three flags when it clears a slot.
    /// </summary>
    public string[] GrafGeek = new string[] { "0", "0", "0","0","0" };
    public string[] GaimGeek = new string[] { "0", "0", "0", "0", "0" };
    public string[] StoryGeek = new string[] { "0", "0", "0", "0", "0" };

    /// <summary>
    /// Pools for the random names and quotes in SerchGeek. The chosen strings go straight into
    /// roster entries, so they must not contain ';' or '%', the field and slot separators.
    /// </summary>
    string[] NamesGeekMan = new string[] { "Юрий", "Гарольд", "Генри", "Карл", "Михаил", "Федрик",
        "Гена", "Александр", "Николай", "Никита", "Владислав", "Евгений", "Федор", "Герман",
        "Константин", "Борис", "Нико" };

    string[] NamesGeekGirl = new string[] { "Марина", "Юлия", "Кейси", "Катя", "Аня", "Евгения", "Александра", "Жанна" };

    string[] LastNamesGeekMan = new string[] { "Мухин", "Калинин", "Веселов", "Култков", "Алексеев", "Королев", "Давыдов", "Денисов",
        "Шестаков", "Петров", "Васильев", "Новиков", "Морозов", "Попов"};

    string[] LastNamesGeekGirl = new string[] { "Хохлова", "Филипова", "Алексеева", "Сорокина", "Романова", "Григорьева",
        "Блинова", "Наумова", "Логинова", "Ситникова" };

    string[] InfoGeekS = new string[] { "Отладка кода—это как охота. Охота на баги.", "Простота — залог надежности.", "Работает? Не трогай.",
        "Преждевременная оптимизация — корень всех зол.","Намного легче портировать шелл, чем скрипт на шелле.",
        "С язык имеет мощь ассемблера и удобство… ассемблера.", "Нельзя доверять коду, который вы не написали полностью сами.",
        "Доказательство с помощью аналогий — это обман.", "Программа, которая не тестировалась, не является рабочей.",
        "Программирование — это не наука, а ремесло.", "Лень — главное достоинство программиста.",
        "Чтобы понять алгоритм, нужно его увидеть.", "Тяжело улучшать код, который до этого улучшали много раз.",
        "Если оптимизировать всё, что можно, то вы будете вечно несчастным.", "Легче изобрести будущее, чем предсказать его.",
        "Программированию обычно учат на примерах.", "Некоторые проблемы лучше не решать, а избегать.",
        "Одно аккуратное измерение стоит тысячи мнений экспертов.", "У людей аллергия на перемены.",
        "Способ использования интеллекта важнее, чем его уровень.", "640 Кб должно хватить для любых задач."
    };

    /// <summary>
    /// Per-slot targets for the main roster list filled by ViewGeeks, indexed like GeekPlayer.
    /// </summary>
    public Text[] GrafTE;
    public Text[] GaimTE;
    public Text[] StorTE;
    public Text[] ZarplataTE;
    public Text[] NameGeekTE;
    public Text[] InfoGeekTE;
    public Image[] AvatarTE;

    /// <summary>
    /// Hire buttons for the two search candidates, indexed like GeekSerchT.
    /// </summary>
    public Button[] KnopkiGeekSerch;
    /// <summary>
    /// Three confirmation objects, shown together by YouSure and hidden by No and by ClosesUpdate.
    /// </summary>
    public GameObject[] YesNo;

    /// <summary>
    /// Price text set in SelectGeek from the selected slot's field 5 band.
    /// </summary>
    public Text PriseUpdate;

    /// <summary>
    /// Next 1-based icon position in the PriorGraf, PriorGaim and PriorStory rows. viewGeekInprior
    /// resets each to 1 and leaves it one above the count of flagged slots; SelectGeekCreat lowers
    /// them when a flag is cleared but does not raise them when one is set.
    /// </summary>
    public int G = 1; public int GA = 1; public int S = 1;

    /// <summary>
    /// Toggle state for ShopStudio, the same scheme as PickerToggle.
    /// </summary>
    int ShopToggle = 1;

    /// <summary>
    /// Cards of the picker, one per slot, filled by ViwGeekCreat.
    /// </summary>
    public GameObject SelectGeekCreatMask;
    public Image[] imageCreatGeek;
    public Image[] imageklassGeek;
    public Text[] GeekNameCreat;
    public Text[] GeekinfCreat;
    public Text[] GeekGrafCreat;
    public Text[] GeekgaimCreat;
    public Text[] GeekStoryCreat;
    public GameObject[] offGeek;
    public Button[] NoGeekinf;

    /// <summary>
    /// Selects the flag array the picker edits: 0 selects GrafGeek, 1 GaimGeek and 2 StoryGeek.
    /// SelectMaskGeek sets 3 on close, which matches none of them, so later picks change nothing.
    /// </summary>
    public int WhoPrior;
    public Image[] PriorGraf;
    public Image[] PriorGaim;
    public Image[] PriorStory;

    /// <summary>
    /// Slot views for ViewGeekReliz. ghostI is the placeholder sprite every view puts into empty or
    /// unused places.
    /// </summary>
    public Image[] relizGeek;
    public Text[] nameRelizGeek;
    public Text[] infoGeekReliz;
    public Sprite ghostI;
    public Image[] GeekMenuCol;

    /// <summary>
    /// Sum of field 4 over the filled slots, recomputed from zero on each ViewGeeks call.
    /// </summary>
    public int AllZarplata;


    /// <summary>
    /// Slot views for ViewGeekinReliz.
    /// </summary>
    public Image[] Ireliz;
    public Text[] nameEndRElizAAA;

    /// <summary>
    /// Detail panel for the slot chosen in SelectGeek; updateGeek refreshes only the texts for
    /// fields 4 to 7.
    /// </summary>
    public Text GrafTEU;
    public Text GaimTEU;
    public Text StorTEU;
    public Text ZarplataTEU;
    public Text NameGeekTEU;
    public Text InfoGeekTEU;
    public Image AvatarTEU;
    public Image Finsupdate;

    /// <summary>
    /// One button per slot, enabled by ChekStudioGeek up to the tier's slot count.
    /// </summary>
    public Button[] KnopkiG;


    /// <summary>
    /// Shop panel toggled by ShopStudio. ChekHosesStudio marks owned tiers in StudioHouseB and
    /// shows the matching ImageHosoS object.
    /// </summary>
    public GameObject ShopStud;
    public Text[] StudioHouseB;
    public GameObject[] ImageHosoS;
    public GameObject plusStuido;

    /// <summary>
    /// Shows all three confirmation objects together; No and ClosesUpdate hide the same three.
    /// </summary>
    public void YouSure()
    {
        YesNo[0].SetActive(true);
        YesNo[1].SetActive(true);
        YesNo[2].SetActive(true);
    }

    public void No()
    {
        YesNo[0].SetActive(false);
        YesNo[1].SetActive(false);
        YesNo[2].SetActive(false);
    }

    /// <summary>
    /// Clears the slot chosen in SelectGeek and its work flags in GrafGeek, GaimGeek and StoryGeek,
    /// and writes the roster back to LootPlayer.
    /// </summary>
    public void DeletGeek()
    {
        // Setting the slot to string.Empty is what marks it free for ViewGeeks, EnableGeek and
        // GeekGlavaDev.
        GeekPlayer[GeekUpdater] = string.Empty;
        GrafGeek[GeekUpdater] = "0";
        GaimGeek[GeekUpdater] = "0";
        StoryGeek[GeekUpdater] = "0";
        // ClosesUpdate already ends in ViewGeeks, so the list is rebuilt twice from the same
        // roster.
        ClosesUpdate();
        ViewGeeks();
        // Only the in-memory string on LootPlayer is updated; unlike GeekGlavaDev and EnableGeek,
        // no SaveLocal call follows here.
        LootPlayer.Instance.GeekPlayerG = GeekPlayer[0] + "%" + GeekPlayer[1] + "%" + GeekPlayer[2] + "%" + GeekPlayer[3] + "%" + GeekPlayer[4];
    }

    /// <summary>
    /// Places the three preset leads into free slots when fewer than three are on the roster. It
    /// counts entries whose field 0 is "3", "4" or "5", refreshes the tier, fills empty slots below
    /// the tier's limit with the missing presets in code order, then saves.
    /// </summary>
    public void GeekGlavaDev()
    {

        int leads = 0;

        bool Gry = false;
        bool Geym = false;
        bool Stor = false;

        Debug.Log("Работаю");

        for (int i = 0; i < 5; i++)
        {
            // Splitting an empty slot yields one empty field, so free slots match none of the lead
            // codes and need no separate check.
            string[] Items = GeekPlayer[i].Split(';');

            if(Items[0] == "3")
            {
                // leads counts matching entries rather than distinct codes, while the three flags
                // record which presets are already present.
                leads++;
                Gry = true;   
            }
            else if (Items[0] == "4")
            {
                leads++;
                Geym = true;
            }
            else if (Items[0] == "5")
            {
                leads++;
                Stor = true;
            }
            
        }

        // Refreshes InformsStudio[1] from PlayerStats[6] before the limit is read, so a tier
        // reached since Start already counts here.
        ChekHosesStudio();

        Debug.Log(leads);

        if (leads < 3)
        {
            Debug.Log("Начал добавление");

            int limit = 0;

            // Any tier other than "1", "2" or "3" leaves limit at 0, so the loop does nothing, yet
            // the roster below is still written and saved.
            if(InformsStudio[1] == "1")
            {
                limit = 2;
            }
            else if (InformsStudio[1] == "2")
            {
                limit = 4;
            }
            else if (InformsStudio[1] == "3")
            {
                limit = 5;
            }

            int added = 0;

            Debug.Log("Лимит сработал");

            // Only the first limit slots are tried, so with a tier of "1" leads are placed only in
            // slots 0 and 1.
            for (int i = 0; i < limit; i++)
            {
                if (GeekPlayer[i] == string.Empty)
                {

                    // Adds at most 3 - leads more. Example: with one lead present, up to two more are
                    // added, and the loop stops once both are placed.
                    if (added < (3 - leads))
                    {
                        // Presets are placed in code order, skipping any already present. Example:
                        // with tier "3" and slots [A, empty, lead "4", empty, empty], leads is 1
                        // and Geym is set. Slot 1 gets the "3" preset, slot 3 gets the "5" preset,
                        // and slot 4 then hits the break because added has reached 2.
                        if (Gry == false)
                        {
                            // Appending with += to an empty slot simply stores the preset string.
                            GeekPlayer[i] += GlavDev[0];
                            Gry = true;
                        }
                        else if (Geym == false)
                        {
                            GeekPlayer[i] += GlavDev[1];
                            Geym = true;
                        }
                        else if (Stor == false)
                        {
                            GeekPlayer[i] += GlavDev[2];
                            Stor = true;
                        }

                        added++;

                    }
                    else
                    {
                        break;
                    }

                }
            }

            ViewGeeks();

            // Written back and saved even when no empty slot was found and nothing was added.
            LootPlayer.Instance.GeekPlayerG = GeekPlayer[0] + "%" + GeekPlayer[1] + "%" + GeekPlayer[2] + "%" + GeekPlayer[3] + "%" + GeekPlayer[4];
            LootPlayer.Instance.SaveLocal();

        }
    }

    /// <summary>
    /// Opens or closes the picker on alternate calls. Opening stores Whop in WhoPrior and fills the
    /// cards. Closing ignores Whop, sets WhoPrior to 3 and rebuilds the icon rows through
    /// viewGeekInprior.
    /// </summary>
    public void SelectMaskGeek(int Whop)
    {

        if (PickerToggle == 1)
        {
            WhoPrior = Whop;
            SelectGeekCreatMask.SetActive(true);
            ViwGeekCreat();
            PickerToggle++;
        }
        else if (PickerToggle > 1)
        {
            WhoPrior = 3;
            viewGeekInprior();
            SelectGeekCreatMask.SetActive(false);
            PickerToggle = 1;
        }
    }

    /// <summary>
    /// Flips the flag of slot GeekSel in the array chosen by WhoPrior, then redraws the picker.
    /// Example: with WhoPrior 1 and GaimGeek[2] at "0", the flag becomes "1"; a second call sets it
    /// back to "0" and lowers GA by one. The method itself does not check that GeekPlayer[GeekSel]
    /// is filled.
    /// </summary>
    public void SelectGeekCreat(int GeekSel)
    {
        if(WhoPrior == 0)
        {

            if (GrafGeek[GeekSel] == "0")
            {
                GrafGeek[GeekSel] = "1";
            }
            else
            {
                GrafGeek[GeekSel] = "0";
                G--;
            }

        }

        if (WhoPrior == 1)
        {
            if (GaimGeek[GeekSel] == "0")
            {
                GaimGeek[GeekSel] = "1";
            }
            else
            {
                GaimGeek[GeekSel] = "0";
                GA--;
            }
        }

        if (WhoPrior == 2)
        {
            if (StoryGeek[GeekSel] == "0")
            {
                StoryGeek[GeekSel] = "1";
            }
            else
            {
                StoryGeek[GeekSel] = "0";
                S--;
            }
        }

        ViwGeekCreat();

    }

    /// <summary>
    /// Shows each filled slot's name and avatar with a busy label when any of its three flags is
    /// "1", and a free label otherwise. Empty slots get ghostI and blank texts. A field 0 of "0"
    /// picks SpriteAvaterGirls and any other value picks SpriteAvaterMan, with field 2 as the
    /// index.
    /// </summary>
    public void ViewGeekReliz()
    {
        for (int i = 0; i < GeekPlayer.Length; i++)
        {
            if (GeekPlayer[i] != string.Empty)
            {
                if (GrafGeek[i] == "1" || GaimGeek[i] == "1" || StoryGeek[i] == "1")
                {
                    GeekSetting = GeekPlayer[i].Split(';');


                    nameRelizGeek[i].text = GeekSetting[1];

                    infoGeekReliz[i].text = "Работает";

                    if (GeekSetting[0] == "0")
                    {
                        relizGeek[i].sprite = SpriteAvaterGirls[int.Parse(GeekSetting[2])];
                    }
                    else
                    {
                        relizGeek[i].sprite = SpriteAvaterMan[int.Parse(GeekSetting[2])];
                    }
                }
                else
                {
                    GeekSetting = GeekPlayer[i].Split(';');

                    nameRelizGeek[i].text = GeekSetting[1];

                    infoGeekReliz[i].text = "Свободен";

                    if (GeekSetting[0] == "0")
                    {
                        relizGeek[i].sprite = SpriteAvaterGirls[int.Parse(GeekSetting[2])];
                    }
                    else
                    {
                        relizGeek[i].sprite = SpriteAvaterMan[int.Parse(GeekSetting[2])];
                    }
                }

            }
            else
            {
                relizGeek[i].sprite = ghostI;
                nameRelizGeek[i].text = string.Empty;
                infoGeekReliz[i].text = string.Empty;
            }
        }
            
    }

    /// <summary>
    /// Rebuilds the three icon rows so that flagged slots appear packed from the left. Example:
    /// GrafGeek flags at slots 1 and 3 put their avatars into PriorGraf[0] and PriorGraf[1], leave
    /// G at 3, and keep positions 2 to 4 on ghostI.
    /// </summary>
    public void viewGeekInprior()
    {

        // Loops to 5 rather than to the row lengths, so each Prior row needs at least five images.
        for (int i = 0; i < 5; i++)
        {
            PriorGraf[i].sprite = ghostI;
            PriorStory[i].sprite = ghostI;
            PriorGaim[i].sprite = ghostI;
        }

        // The counters restart at 1 because the loops below use them 1-based, as index G-1.
        G = 1;
        GA = 1;
        S = 1;

        for (int i = 0; i < GeekPlayer.Length; i++)
        {
            // Only the flag is checked, not whether the slot is filled; DeletGeek keeps the two in
            // step.
            if (GrafGeek[i] == "1")
            {
                GeekSetting = GeekPlayer[i].Split(';');


                if (GeekSetting[0] == "0")
                {
                    PriorGraf[G-1].sprite = SpriteAvaterGirls[int.Parse(GeekSetting[2])];
                    G++;
                }
                else
                {
                    PriorGraf[G-1].sprite = SpriteAvaterMan[int.Parse(GeekSetting[2])];
                    G++;
                }

                
            }
            
        }

        for (int i = 0; i < GeekPlayer.Length; i++)
        {
            if (GaimGeek[i] == "1")
            {
                GeekSetting = GeekPlayer[i].Split(';');


                if (GeekSetting[0] == "0")
                {
                    PriorGaim[GA-1].sprite = SpriteAvaterGirls[int.Parse(GeekSetting[2])];
                    GA++;
                }
                else
                {
                    PriorGaim[GA-1].sprite = SpriteAvaterMan[int.Parse(GeekSetting[2])];
                    GA++;
                }
            }
        }

        for (int i = 0; i < GeekPlayer.Length; i++)
        {
            if (StoryGeek[i] == "1")
            {
                GeekSetting = GeekPlayer[i].Split(';');


                if (GeekSetting[0] == "0")
                {
                    PriorStory[S-1].sprite = SpriteAvaterGirls[int.Parse(GeekSetting[2])];
                    S++;
                }
                else
                {
                    PriorStory[S-1].sprite = SpriteAvaterMan[int.Parse(GeekSetting[2])];
                    S++;
                }
            }
        }

    }

    /// <summary>
    /// Fills the picker cards for filled slots and disables the NoGeekinf button of each empty one.
    /// It then shows offGeek for the slots already flagged in the array that WhoPrior selects; with
    /// WhoPrior 3, the offGeek objects keep their last state.
    /// </summary>
    public void ViwGeekCreat()
    {
        for (int i = 0; i < GeekPlayer.Length; i++)
        {
            if (GeekPlayer[i] != string.Empty)
            {

                NoGeekinf[i].interactable = true;

                GeekSetting = GeekPlayer[i].Split(';');

                GeekNameCreat[i].text = GeekSetting[1];

                if (GeekSetting[0] == "0")
                {
                    imageCreatGeek[i].sprite = SpriteAvaterGirls[int.Parse(GeekSetting[2])];
                }
                else
                {
                    imageCreatGeek[i].sprite = SpriteAvaterMan[int.Parse(GeekSetting[2])];
                }

                

                GeekinfCreat[i].text = GeekSetting[3];

                GeekGrafCreat[i].text = GeekSetting[5];

                GeekgaimCreat[i].text = GeekSetting[6];

                GeekStoryCreat[i].text = GeekSetting[7];

                // The card tint follows field 5 in three bands: up to 400, 401 to 800, and above
                // 800. The same bands and colours are used in ViewGeeks and SelectGeek, and the
                // SerchGeek tiers use the same colours for their stat ranges.
                if (int.Parse(GeekSetting[5]) <= 400)
                {
                    imageklassGeek[i].color = new Color(202f / 255f, 202f / 255f, 202f / 255f, 1f);
                }
                else if(int.Parse(GeekSetting[5]) > 400 && int.Parse(GeekSetting[5]) <= 800)
                {
                    imageklassGeek[i].color = new Color(152f / 255f, 229f / 255f, 150f / 255f, 1f);
                }
                else if(int.Parse(GeekSetting[5]) > 800)
                {
                    imageklassGeek[i].color = new Color(150f / 255f, 229f / 255f, 219f / 255f, 1f);
                }

            }
            else
            {
                NoGeekinf[i].interactable = false;
            }
        }

        if (WhoPrior == 0)
        {
            for (int i = 0; i < GeekPlayer.Length; i++)
            {
                if (GrafGeek[i] == "1")
                {
                    offGeek[i].SetActive(true);
                }
                else
                {
                    offGeek[i].SetActive(false);
                }
            }
        }

        if (WhoPrior == 1)
        {
            for (int i = 0; i < GeekPlayer.Length; i++)
            {
                if (GaimGeek[i] == "1")
                {
                    offGeek[i].SetActive(true);
                }
                else
                {
                    offGeek[i].SetActive(false);
                }
            }
        }

        if (WhoPrior == 2)
        {
            for (int i = 0; i < GeekPlayer.Length; i++)
            {
                if (StoryGeek[i] == "1")
                {
                    offGeek[i].SetActive(true);
                }
                else
                {
                    offGeek[i].SetActive(false);
                }
            }
        }
    }
        
    /// <summary>
    /// Raises the stats of the GeekUpdater slot according to the band of its field 5, charges
    /// PlayerStats[0], and raises field 4 as well. The three band checks are separate if statements
    /// run in order on the updated values, but the caps stop field 5 from moving into the next band
    /// within one call. Example: 798 plus 5 becomes 800, which fails the later test for values
    /// above 800.
    /// </summary>
    public void updateGeek()
    {
        GeekSetting = GeekPlayer[GeekUpdater].Split(';');

        // Class 1 runs for graphics 50 to 399, costs 5000 and adds 10 per skill, capped at 400,
        // with salary +50. Example: 395/200/398 becomes 400/210/400.
        if(int.Parse(GeekSetting[5]) >= 50 && int.Parse(GeekSetting[5]) < 400 && int.Parse(GeekSetting[5]) != 400 && int.Parse(GeekSetting[6]) != 400 && int.Parse(GeekSetting[7]) != 400)
        {
            // The charge is made only when PlayerStats[0] covers the band's price; otherwise
            // MenuManager reports it and the stats stay as they were.
            if (LootPlayer.Instance.PlayerStats[0] >= 5000)
            {
                LootPlayer.Instance.PlayerStats[0] -= 5000;
                if (int.Parse(GeekSetting[5]) < 400)
                {              
                    GeekSetting[5] = (int.Parse(GeekSetting[5]) + 10).ToString();
                    if (int.Parse(GeekSetting[5]) > 400)
                    {
                        GeekSetting[5] = "400";
                    }

                }
                if (int.Parse(GeekSetting[6]) < 400)
                {
                    
                    GeekSetting[6] = (int.Parse(GeekSetting[6]) + 10).ToString();
                    if (int.Parse(GeekSetting[6]) > 400)
                    {
                        GeekSetting[6] = "400";
                    }

                }
                if (int.Parse(GeekSetting[7]) < 400)
                {
                    
                    GeekSetting[7] = (int.Parse(GeekSetting[7]) + 10).ToString();
                    if (int.Parse(GeekSetting[7]) > 400)
                    {
                        GeekSetting[7] = "400";
                    }

                }

                GeekSetting[4] = (int.Parse(GeekSetting[4]) + 50).ToString();
            }
            else
            {
                MenuManager.Instance.ErorNotMoneyUpdate();
            }
            
        }
        else if(int.Parse(GeekSetting[5]) == 400 || int.Parse(GeekSetting[6]) == 400 || int.Parse(GeekSetting[7]) == 400)
        {
            MenuManager.Instance.ErorMaxClass();
        }

        // Second band: field 5 from 401 to 799, with no stat at 800. It costs 5000, adds 5 to each
        // stat below 800 with a cap at 800, and adds 70 to field 4.
        if (int.Parse(GeekSetting[5]) > 400 && int.Parse(GeekSetting[5]) < 800 && int.Parse(GeekSetting[5]) != 800 && int.Parse(GeekSetting[6]) != 800 && int.Parse(GeekSetting[7]) != 800)
        {
            if (LootPlayer.Instance.PlayerStats[0] >= 5000)
            {
                LootPlayer.Instance.PlayerStats[0] -= 5000;

                if (int.Parse(GeekSetting[5]) < 800)
                {
                    
                    GeekSetting[5] = (int.Parse(GeekSetting[5]) + 5).ToString();
                    if (int.Parse(GeekSetting[5]) > 800)
                    {
                        GeekSetting[5] = "800";
                    }

                }

                if (int.Parse(GeekSetting[6]) < 800)
                {
                    
                    GeekSetting[6] = (int.Parse(GeekSetting[6]) + 5).ToString();
                    if (int.Parse(GeekSetting[6]) > 800)
                    {
                        GeekSetting[6] = "800";
                    }

                }

                if (int.Parse(GeekSetting[7]) < 800)
                {

                    GeekSetting[7] = (int.Parse(GeekSetting[7]) + 5).ToString();
                    if (int.Parse(GeekSetting[7]) > 800)
                    {
                        GeekSetting[7] = "800";
                    }

                }

                GeekSetting[4] = (int.Parse(GeekSetting[4]) + 70).ToString();
            }
            else
            {
                MenuManager.Instance.ErorNotMoneyUpdate();
            }
        }
        else if (int.Parse(GeekSetting[5]) == 800 || int.Parse(GeekSetting[6]) == 800 || int.Parse(GeekSetting[7]) == 800)
        {
            MenuManager.Instance.ErorMaxClass();
        }

        // Third band: field 5 from 801 to 999, with no stat at 1000. It costs 10000, adds 5 to
        // each stat below 1000 with a cap at 1000, and adds 100 to field 4. The preset leads start
        // at 1000, so they always land on the max message.
        if (int.Parse(GeekSetting[5]) > 800 && int.Parse(GeekSetting[5]) < 1000 && int.Parse(GeekSetting[5]) != 1000 && int.Parse(GeekSetting[6]) != 1000 && int.Parse(GeekSetting[7]) != 1000)
        {
            if(LootPlayer.Instance.PlayerStats[0] >= 10000)
            {
                LootPlayer.Instance.PlayerStats[0] -= 10000;
                if (int.Parse(GeekSetting[5]) < 1000)
                {

                    GeekSetting[5] = (int.Parse(GeekSetting[5]) + 5).ToString();
                    if (int.Parse(GeekSetting[5]) > 1000)
                    {
                        GeekSetting[5] = "1000";
                    }

                }

                if (int.Parse(GeekSetting[6]) < 1000)
                {

                    GeekSetting[6] = (int.Parse(GeekSetting[6]) + 5).ToString();
                    if (int.Parse(GeekSetting[6]) > 1000)
                    {
                        GeekSetting[6] = "1000";
                    }

                }

                if (int.Parse(GeekSetting[7]) < 1000)
                {
                   
                    GeekSetting[7] = (int.Parse(GeekSetting[7]) + 5).ToString();
                    if (int.Parse(GeekSetting[7]) > 1000)
                    {
                        GeekSetting[7] = "1000";
                    }
                    
                }

                GeekSetting[4] = (int.Parse(GeekSetting[4]) + 100).ToString();
            }
            else
            {
                MenuManager.Instance.ErorNotMoneyUpdate();
            }
            
        }
        else if (int.Parse(GeekSetting[5]) == 1000 || int.Parse(GeekSetting[6]) == 1000 || int.Parse(GeekSetting[7]) == 1000)
        {
            MenuManager.Instance.ErorMaxClass();
        }

        // Only these four texts are refreshed; the tint and price label set by SelectGeek keep
        // their earlier band.
        ZarplataTEU.text = GeekSetting[4] + "/5сек";

        GrafTEU.text = GeekSetting[5];
        GaimTEU.text = GeekSetting[6];
        StorTEU.text = GeekSetting[7];

        // The entry is rebuilt from the eight fields even when no band applied, which leaves it
        // unchanged; any field after field 7 would be dropped.
        GeekPlayer[GeekUpdater] = GeekSetting[0] + ";" + GeekSetting[1] + ";" + GeekSetting[2] + ";" + GeekSetting[3] + ";" + GeekSetting[4] 
            + ";" + GeekSetting[5] + ";" + GeekSetting[6] + ";" + GeekSetting[7];

        // CloseGames copies the roster to LootPlayer without calling SaveLocal.
        CloseGames();
    }

    /// <summary>
    /// Joins slots 0 to 4 with '%' into LootPlayer.Instance.GeekPlayerG; the indexes are fixed, so
    /// GeekPlayer needs at least five entries.
    /// </summary>
    public void CloseGames()
    {
        LootPlayer.Instance.GeekPlayerG = GeekPlayer[0] + "%" + GeekPlayer[1] + "%" + GeekPlayer[2] + "%" + GeekPlayer[3] + "%" + GeekPlayer[4];
    }

    /// <summary>
    /// Shows the name and avatar of each filled slot, or ghostI and a blank name for an empty one,
    /// without regard to the flags.
    /// </summary>
    public void ViewGeekinReliz()
    {
        for (int i = 0; i < GeekPlayer.Length; i++)
        {
            if (GeekPlayer[i] != string.Empty)
            {
                GeekSetting = GeekPlayer[i].Split(';');
                nameEndRElizAAA[i].text = GeekSetting[1];
                if (GeekSetting[0] == "0")
                {
                    Ireliz[i].sprite = SpriteAvaterGirls[int.Parse(GeekSetting[2])];
                }
                else
                {
                    Ireliz[i].sprite = SpriteAvaterMan[int.Parse(GeekSetting[2])];
                }
            }
            else
            {
                Ireliz[i].sprite = ghostI;
                nameEndRElizAAA[i].text = string.Empty;
            }
        }
    }
    #region ЛюдиРабы

    /// <summary>
    /// Rebuilds the main roster list. Each filled slot shows TrueGeek with its fields and tint, and
    /// its field 4 is added to AllZarplata; each empty slot shows FalseGeek instead. Example: field
    /// 4 values of 500 and 1200 in two filled slots leave AllZarplata at 1700.
    /// </summary>
    public void ViewGeeks()
    {
        AllZarplata = 0;
        for (int i = 0; i < GeekPlayer.Length; i++)
        {
            // Both objects are first set to the filled state, so the else branch only has to flip
            // them for an empty slot.
            FalseGeek[i].SetActive(false);
            TrueGeek[i].SetActive(true);
            if (GeekPlayer[i] != string.Empty)
            {
                GeekSetting = GeekPlayer[i].Split(';');
                NameGeekTE[i].text = GeekSetting[1];
                if (GeekSetting[0] == "0")
                {
                    AvatarTE[i].sprite = SpriteAvaterGirls[int.Parse(GeekSetting[2])];
                }
                else
                {
                    AvatarTE[i].sprite = SpriteAvaterMan[int.Parse(GeekSetting[2])];
                }

                InfoGeekTE[i].text = GeekSetting[3];
                ZarplataTE[i].text = GeekSetting[4] + "/5сек";

                AllZarplata += int.Parse(GeekSetting[4]);

                GrafTE[i].text = GeekSetting[5];
                GaimTE[i].text = GeekSetting[6];
                StorTE[i].text = GeekSetting[7];

                if(int.Parse(GeekSetting[5]) <= 400)
                {
                    GeekMenuCol[i].color = new Color(202f / 255f, 202f / 255f, 202f / 255f, 1f);
                }
                else if (int.Parse(GeekSetting[5]) > 400 && int.Parse(GeekSetting[5]) <= 800)
                {
                    GeekMenuCol[i].color = new Color(152f / 255f, 229f / 255f, 150f / 255f, 1f);
                }
                else if (int.Parse(GeekSetting[5]) > 800)
                {
                    GeekMenuCol[i].color = new Color(150f / 255f, 229f / 255f, 219f / 255f, 1f);
                }

            }
            else
            {
                FalseGeek[i].SetActive(true);
                TrueGeek[i].SetActive(false);
            }
        }
    }

    /// <summary>
    /// Sets the "Geek" animator value to 5, which lies outside the slot indexes 0 to 4 that
    /// SelectGeek sets, then hides the confirmation objects and rebuilds the list.
    /// </summary>
    public void ClosesUpdate()
    {
        StudioMenu.SetInteger("Geek", 5);
        YesNo[0].SetActive(false);
        YesNo[1].SetActive(false);
        YesNo[2].SetActive(false);
        ViewGeeks();
    }

    public void CloseSerchGeek()
    {
        SerchGeeks.SetActive(false);
    }

    /// <summary>
    /// An empty slot opens the search panel. A filled slot becomes GeekUpdater, sets the "Geek"
    /// animator value and fills the detail panel.
    /// </summary>
    public void SelectGeek(int Geek)
    {
        if(GeekPlayer[Geek] == string.Empty)
        {
            SerchGeeks.SetActive(true);
        }
        else
        {
            StudioMenu.SetInteger("Geek", Geek);
            GeekUpdater = Geek;

            GeekSetting = GeekPlayer[Geek].Split(';');

            NameGeekTEU.text = GeekSetting[1];
            if(GeekSetting[0] == "0")
            {
                AvatarTEU.sprite = SpriteAvaterGirls[int.Parse(GeekSetting[2])];
            }
            else
            {
                AvatarTEU.sprite = SpriteAvaterMan[int.Parse(GeekSetting[2])];
            }
            
            InfoGeekTEU.text = GeekSetting[3];
            ZarplataTEU.text = GeekSetting[4] + "/5сек";

            GrafTEU.text = GeekSetting[5];
            GaimTEU.text = GeekSetting[6];
            StorTEU.text = GeekSetting[7];

            // The price text uses the same bands as updateGeek's costs: 5000 for +10, 5000 for +5
            // and 10000 for +5. The first label also covers 400, a value at which updateGeek
            // applies no band.
            if (int.Parse(GeekSetting[5]) <= 400)
            {
                Finsupdate.color = new Color(202f / 255f, 202f / 255f, 202f / 255f, 1f);
                PriseUpdate.text = "5000 за +10";
            }
            else if (int.Parse(GeekSetting[5]) > 400 && int.Parse(GeekSetting[5]) <= 800)
            {
                Finsupdate.color = new Color(152f / 255f, 229f / 255f, 150f / 255f, 1f);
                PriseUpdate.text = "5000 за +5";
            }
            else if (int.Parse(GeekSetting[5]) > 800)
            {
                Finsupdate.color = new Color(150f / 255f, 229f / 255f, 219f / 255f, 1f);
                PriseUpdate.text = "10000 за +5";
            }

        }
    }

    /// <summary>
    /// Enables the first two, four or all five slot buttons for tiers "1", "2" and "3", and none
    /// for "0"; any other value leaves the buttons unchanged. The tier is read as loaded, without
    /// ChekHosesStudio. When MenuManager.Instance.RelizAAA is true, all five buttons are disabled
    /// afterwards, overriding the tier.
    /// </summary>
    public void ChekStudioGeek()
    {

        if (InformsStudio[1] == "1")
        {
            KnopkiG[0].interactable = true;
            KnopkiG[1].interactable = true;

            KnopkiG[2].interactable = false;
            KnopkiG[3].interactable = false;
            KnopkiG[4].interactable = false;
        }
        else if(InformsStudio[1] == "2")
        {
            KnopkiG[0].interactable = true;
            KnopkiG[1].interactable = true;
            KnopkiG[2].interactable = true;
            KnopkiG[3].interactable = true;

            KnopkiG[4].interactable = false;
        }
        else if (InformsStudio[1] == "3")
        {
            KnopkiG[0].interactable = true;
            KnopkiG[1].interactable = true;
            KnopkiG[2].interactable = true;
            KnopkiG[3].interactable = true;
            KnopkiG[4].interactable = true;
        }
        else if(InformsStudio[1] == "0")
        {
            KnopkiG[0].interactable = false;
            KnopkiG[1].interactable = false;
            KnopkiG[2].interactable = false;
            KnopkiG[3].interactable = false;
            KnopkiG[4].interactable = false;
        }

        if(MenuManager.Instance.RelizAAA == true)
        {
            KnopkiG[0].interactable = false;
            KnopkiG[1].interactable = false;
            KnopkiG[2].interactable = false;
            KnopkiG[3].interactable = false;
            KnopkiG[4].interactable = false;
        }
        
    }

    /// <summary>
    /// Disables all five slot buttons regardless of tier.
    /// </summary>
    public void ChekStudioREliz()
    {
        KnopkiG[0].interactable = false;
        KnopkiG[1].interactable = false;
        KnopkiG[2].interactable = false;
        KnopkiG[3].interactable = false;
        KnopkiG[4].interactable = false;
    }

    /// <summary>
    /// Hires search candidate GeekE into the first empty slot among the tier's first limit slots,
    /// then locks that candidate's hire button and shows its KnopkiClose object. Example: with tier
    /// "1" and slots 0 and 1 filled, neither slot is empty, so the error is shown at i = 1 (limit -
    /// 1).
    /// </summary>
    public void EnableGeek(int GeekE)
    {
        int limit = 0;

        if (InformsStudio[1] == "1")
        {
            limit = 2;
        }
        else if (InformsStudio[1] == "2")
        {
            limit = 4;
        }
        else if (InformsStudio[1] == "3")
        {
            limit = 5;
        }
        else if (InformsStudio[1] == "0")
        {
            // With tier "0", limit stays 0, so no slot is tried. Only this message is shown, but the
            // roster is still saved below.
            MenuManager.Instance.ErorSelectGeek();
        }

        for (int i = 0; i < limit; i++)
        {
            if (GeekPlayer[i] == string.Empty)
            {
                // Appending to an empty slot stores the candidate string as it is, and the break
                // keeps one candidate from filling more than one slot.
                GeekPlayer[i] += GeekSerchT[GeekE];
                KnopkiGeekSerch[GeekE].interactable = false;
                KnopkiClose[GeekE].SetActive(true);
                break;
            }
            else if(i == limit - 1)
            {
                MenuManager.Instance.ErorSelectGeek();
            }
        }
        ViewGeeks();

        // The roster is written and saved whether or not a slot was filled.
        LootPlayer.Instance.GeekPlayerG = GeekPlayer[0] + "%" + GeekPlayer[1] + "%" + GeekPlayer[2] + "%" + GeekPlayer[3] + "%" + GeekPlayer[4];

        LootPlayer.Instance.SaveLocal();

    }
    #endregion


    // Use this for initialization
    void Start()
    {

        Instance = this;

        // The player label shows the Google Play Games user name when the local user is
        // authenticated, and a connect prompt otherwise.
        if (GooglePlayGames.PlayGamesPlatform.Instance.localUser.authenticated)  {
            NamePlayer.text = GooglePlayGames.PlayGamesPlatform.Instance.localUser.userName;

        }else{
            NamePlayer.text = "Подключись к Google play!";
        }

        Tea.text = "Выпил " + LootPlayer.Instance.PlayerStats[14] + " кружек чая!";

        // Splitting on '%' gives five slots for a string saved by this class; a free slot appears
        // as an empty entry between separators.
        GeekPlayer = LootPlayer.Instance.GeekPlayerG.Split('%');

        InformsStudio = LootPlayer.Instance.informStudio.Split('%');

        // Index 1 of InformsStudio, the tier, drives ChekStudioGeek below as loaded;
        // ChekHosesStudio runs only later, from GeekGlavaDev or ShopStudio.
        StudioName.text = InformsStudio[0];

        ViewGeeks();

        ChekStudioGeek();

        // The hire buttons stay off until SerchGeek fills GeekSerchT, whose two entries are null
        // before then.
        KnopkiGeekSerch[0].interactable = false;
        KnopkiGeekSerch[1].interactable = false;

    }

    /// <summary>
    /// Only copies InformsStudio[0] to the label, so the array must already hold the new name.
    /// </summary>
    public void NameStudioReload()
    {
        StudioName.text = InformsStudio[0];
    }

    /// <summary>
    /// Rebuilds from PlayerStats[14] the same text that Start sets.
    /// </summary>
    public void updateTea()
    {
        Tea.text = "Выпил " + LootPlayer.Instance.PlayerStats[14] + " кружек чая!";
    }

    /// <summary>
    /// Resetting ShopToggle makes the next ShopStudio call open the panel again.
    /// </summary>
    public void CloseStudioMenu()
    {
        ShopStud.SetActive(false);
        ShopToggle = 1;
    }

    /// <summary>
    /// Alternates between open and closed, using the same scheme as SelectMaskGeek; opening also
    /// runs ChekHosesStudio so that the owned marks are current.
    /// </summary>
    public void ShopStudio()
    {
        if (ShopToggle == 1)
        {
            ShopStud.SetActive(true);
            ChekHosesStudio();
            ShopToggle++;
        }
        else if (ShopToggle > 1)
        {
            ShopStud.SetActive(false);
            ShopToggle = 1;
        }

    }

    /// <summary>
    /// Derives the tier from PlayerStats[6]: at least 350,000,000 gives "3", at least 20,000,000
    /// gives "2", and at least 1,230,000 gives "1". Below that, InformsStudio[1] and the shop
    /// visuals are left as they were. Example: 25,000,000 sets "2", marks StudioHouseB[0] and [1]
    /// and shows only ImageHosoS[1]. The tier is written only to the local array, not to
    /// LootPlayer.Instance.informStudio.
    /// </summary>
    public void ChekHosesStudio()
    {
        if (LootPlayer.Instance.PlayerStats[6] >= 350000000)
        {
            InformsStudio[1] = "3";
            plusStuido.SetActive(false);

            ImageHosoS[0].SetActive(false);
            ImageHosoS[1].SetActive(false);
            ImageHosoS[2].SetActive(true);

            StudioHouseB[0].text = "Имеется";
            StudioHouseB[1].text = "Имеется";
            StudioHouseB[2].text = "Имеется";
        }
        else if (LootPlayer.Instance.PlayerStats[6] >= 20000000)
        {
            InformsStudio[1] = "2";
            plusStuido.SetActive(false);

            ImageHosoS[0].SetActive(false);
            ImageHosoS[1].SetActive(true);
            ImageHosoS[2].SetActive(false);

            StudioHouseB[0].text = "Имеется";
            StudioHouseB[1].text = "Имеется";
        }
        else if (LootPlayer.Instance.PlayerStats[6] >= 1230000)
        {
            InformsStudio[1] = "1";
            plusStuido.SetActive(false);

            ImageHosoS[0].SetActive(true);
            ImageHosoS[1].SetActive(false);
            ImageHosoS[2].SetActive(false);

            StudioHouseB[0].text = "Имеется";
        }
    }

    /// <summary>
    /// Texts for the two search candidates, indexed 0 and 1 like GeekSerchT; GraficaST, GaemplayST
    /// and StorysST keep the rolled stats as strings.
    /// </summary>
    public Text[] NameGeek;
    public Text[] InfoGeek;
    public Text[] Zarplata;
    public Text[] Grafica;
    public string[] GraficaST;
    public Text[] Gaemplay;
    public string[] GaemplayST;
    public Text[] Storys;
    public string[] StorysST;
    public Image[] Avatars;
    public Image[] knopkiCokorSerch;

    /// <summary>
    /// One object per candidate, shown by EnableGeek once that candidate is hired and hidden again
    /// by each new search.
    /// </summary>
    public GameObject[] KnopkiClose;

    /// <summary>
    /// Avatar sprites indexed by field 2; a field 0 of "0" uses SpriteAvaterGirls, and every other
    /// value uses SpriteAvaterMan.
    /// </summary>
    public Sprite[] SpriteAvaterMan;
    public Sprite[] SpriteAvaterGirls;
    public GameObject SerchGeeks;
    /// <summary>
    /// StudioMenu receives the "Geek" integer, and GeekSerchPanel receives the "Serch" trigger on
    /// each search.
    /// </summary>
    public Animator StudioMenu;
    public Animator GeekSerchPanel;
    public GameObject[] FalseGeek;
    public GameObject[] TrueGeek;

    /// <summary>
    /// Counts searches toward the next video shown in SerchGeek.
    /// </summary>
    int Reklama = 0;

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Rolls two new candidates and writes each one both to the search texts and to GeekSerchT in
    /// roster-entry format, then re-enables both hire buttons. Each candidate first picks a tier
    /// from one roll, then an even choice between the Man and Girl pools.
    /// </summary>
    public void SerchGeek()
    {

         GeekSerchPanel.SetTrigger("Serch");
        for (int i = 0; i < 2; i++)
        {
            // With int bounds, Range excludes the max, so Rand runs from 0 to 100000. Values below
            // 95000 give the first tier (about 95%), 95000 to 98999 the second (4000 values, about
            // 4%), and 99000 to 100000 the third (1001 values, about 1%).
            int Rand = UnityEngine.Random.Range(0, 100001);
            if (Rand>=0 && Rand<95000)
            {
                // RandMan becomes field 0: 1 picks the Man pools and sprites and 0 the Girl ones,
                // matching the "0" test in the views.
                int RandMan = UnityEngine.Random.Range(0, 2);
                if (RandMan == 1)
                {
                    int RandNamesGeekMan = UnityEngine.Random.Range(0, NamesGeekMan.Length);
                    int RandLastNamesGeekMan = UnityEngine.Random.Range(0, LastNamesGeekMan.Length);
                    NameGeek[i].text = NamesGeekMan[RandNamesGeekMan] + " " + LastNamesGeekMan[RandLastNamesGeekMan];

                    // Using SpriteAvaterMan.Length - 3 as the exclusive max keeps first-tier Man
                    // candidates off the last three Man sprites; the other tiers use the full
                    // array.
                    int RandAvater = UnityEngine.Random.Range(0, SpriteAvaterMan.Length-3);
                    Avatars[i].sprite = SpriteAvaterMan[RandAvater];

                    int RandInfoGeek = UnityEngine.Random.Range(0, InfoGeekS.Length);
                    InfoGeek[i].text = InfoGeekS[RandInfoGeek];

                    // The first tier rolls field 4 in 450 to 1000 and each stat in 50 to 200,
                    // because the int max of Range is exclusive.
                    int RandZarplata = UnityEngine.Random.Range(450, 1001);
                    Zarplata[i].text = RandZarplata.ToString()+"/5сек";

                    int RandGrafica = UnityEngine.Random.Range(50, 201);
                    GraficaST[i] = RandGrafica.ToString();
                    Grafica[i].text = RandGrafica.ToString();

                    int RandGaemplay = UnityEngine.Random.Range(50, 201);
                    GaemplayST[i] = RandGaemplay.ToString();
                    Gaemplay[i].text = RandGaemplay.ToString();

                    int RandStorys = UnityEngine.Random.Range(50, 201);
                    StorysST[i] = RandStorys.ToString();
                    Storys[i].text = RandStorys.ToString();

                    knopkiCokorSerch[i].color = new Color(202f / 255f, 202f / 255f, 202f / 255f, 1f);

                    // This field order must match what the views and updateGeek read: flag, name,
                    // avatar index, quote, field 4, then the three stats.
                    GeekSerchT[i] = RandMan.ToString() + ";" + NamesGeekMan[RandNamesGeekMan] + " " + LastNamesGeekMan[RandLastNamesGeekMan] + ";" + RandAvater + ";" + InfoGeekS[RandInfoGeek] 
                        + ";" + RandZarplata.ToString() + ";" + RandGrafica.ToString() + ";" + RandGaemplay.ToString() + ";" + RandStorys.ToString();
                }
                else
                {
                    int RandNamesGeekGirl = UnityEngine.Random.Range(0, NamesGeekGirl.Length);
                    int RandLastNamesGeekGirl = UnityEngine.Random.Range(0, LastNamesGeekGirl.Length);
                    NameGeek[i].text = NamesGeekGirl[RandNamesGeekGirl] + " " + LastNamesGeekGirl[RandLastNamesGeekGirl];

                    int RandAvater = UnityEngine.Random.Range(0, SpriteAvaterGirls.Length);
                    Avatars[i].sprite = SpriteAvaterGirls[RandAvater];

                    int RandInfoGeek = UnityEngine.Random.Range(0, InfoGeekS.Length);
                    InfoGeek[i].text = InfoGeekS[RandInfoGeek];

                    int RandZarplata = UnityEngine.Random.Range(450, 1001);
                    Zarplata[i].text = RandZarplata.ToString() + "/5сек";

                    int RandGrafica = UnityEngine.Random.Range(50, 201);
                    GraficaST[i] = RandGrafica.ToString();
                    Grafica[i].text = RandGrafica.ToString();

                    int RandGaemplay = UnityEngine.Random.Range(50, 201);
                    GaemplayST[i] = RandGaemplay.ToString();
                    Gaemplay[i].text = RandGaemplay.ToString();

                    int RandStorys = UnityEngine.Random.Range(50, 201);
                    StorysST[i] = RandStorys.ToString();
                    Storys[i].text = RandStorys.ToString();

                    knopkiCokorSerch[i].color = new Color(202f / 255f, 202f / 255f, 202f / 255f, 1f);

                    GeekSerchT[i] = RandMan.ToString() + ";" + NamesGeekGirl[RandNamesGeekGirl] + " " + LastNamesGeekGirl[RandLastNamesGeekGirl] + ";" + RandAvater + ";" + InfoGeekS[RandInfoGeek] 
                        + ";" + RandZarplata.ToString() + ";" + RandGrafica.ToString() + ";" + RandGaemplay.ToString() + ";" + RandStorys.ToString();
                }
            }
            else if(Rand >= 95000 && Rand < 99000)
            {
                int RandMan = UnityEngine.Random.Range(0, 2);
                if (RandMan == 1)
                {
                    int RandNamesGeekMan = UnityEngine.Random.Range(0, NamesGeekMan.Length);
                    int RandLastNamesGeekMan = UnityEngine.Random.Range(0, LastNamesGeekMan.Length);
                    NameGeek[i].text = NamesGeekMan[RandNamesGeekMan] + " " + LastNamesGeekMan[RandLastNamesGeekMan];

                    int RandAvater = UnityEngine.Random.Range(0, SpriteAvaterMan.Length);
                    Avatars[i].sprite = SpriteAvaterMan[RandAvater];

                    int RandInfoGeek = UnityEngine.Random.Range(0, InfoGeekS.Length);
                    InfoGeek[i].text = InfoGeekS[RandInfoGeek];

                    // Second tier: field 4 in 1000 to 2000 and stats in 401 to 600, all inside the
                    // middle tint band.
                    int RandZarplata = UnityEngine.Random.Range(1000, 2001);
                    Zarplata[i].text = RandZarplata.ToString() + "/5сек";

                    int RandGrafica = UnityEngine.Random.Range(401, 601);
                    GraficaST[i] = RandGrafica.ToString();
                    Grafica[i].text = RandGrafica.ToString();

                    int RandGaemplay = UnityEngine.Random.Range(401, 601);
                    GaemplayST[i] = RandGaemplay.ToString();
                    Gaemplay[i].text = RandGaemplay.ToString();

                    int RandStorys = UnityEngine.Random.Range(401, 601);
                    StorysST[i] = RandStorys.ToString();
                    Storys[i].text = RandStorys.ToString();

                    knopkiCokorSerch[i].color = new Color(152f / 255f, 229f / 255f, 150f / 255f, 1f);

                    GeekSerchT[i] = RandMan.ToString() + ";" + NamesGeekMan[RandNamesGeekMan] + " " + LastNamesGeekMan[RandLastNamesGeekMan] + ";" + RandAvater + ";" + InfoGeekS[RandInfoGeek] 
                        + ";" + RandZarplata.ToString() + ";" + RandGrafica.ToString() + ";" + RandGaemplay.ToString() + ";" + RandStorys.ToString();
                }
                else
                {
                    int RandNamesGeekGirl = UnityEngine.Random.Range(0, NamesGeekGirl.Length);
                    int RandLastNamesGeekGirl = UnityEngine.Random.Range(0, LastNamesGeekGirl.Length);
                    NameGeek[i].text = NamesGeekGirl[RandNamesGeekGirl] + " " + LastNamesGeekGirl[RandLastNamesGeekGirl];

                    int RandAvater = UnityEngine.Random.Range(0, SpriteAvaterGirls.Length);
                    Avatars[i].sprite = SpriteAvaterGirls[RandAvater];

                    int RandInfoGeek = UnityEngine.Random.Range(0, InfoGeekS.Length);
                    InfoGeek[i].text = InfoGeekS[RandInfoGeek];

                    int RandZarplata = UnityEngine.Random.Range(1000, 2001);
                    Zarplata[i].text = RandZarplata.ToString() + "/5сек";

                    int RandGrafica = UnityEngine.Random.Range(401, 601);
                    GraficaST[i] = RandGrafica.ToString();
                    Grafica[i].text = RandGrafica.ToString();

                    int RandGaemplay = UnityEngine.Random.Range(401, 601);
                    GaemplayST[i] = RandGaemplay.ToString();
                    Gaemplay[i].text = RandGaemplay.ToString();

                    int RandStorys = UnityEngine.Random.Range(401, 601);
                    StorysST[i] = RandStorys.ToString();
                    Storys[i].text = RandStorys.ToString();

                    knopkiCokorSerch[i].color = new Color(152f / 255f, 229f / 255f, 150f / 255f, 1f);

                    GeekSerchT[i] = RandMan.ToString() + ";" + NamesGeekGirl[RandNamesGeekGirl] + " " + LastNamesGeekGirl[RandLastNamesGeekGirl] 
                        + ";" + RandAvater + ";" + InfoGeekS[RandInfoGeek] + ";" + RandZarplata.ToString() + ";" + RandGrafica.ToString() + ";" + RandGaemplay.ToString() 
                        + ";" + RandStorys.ToString();
                }
            }
            else
            {
                int RandMan = UnityEngine.Random.Range(0, 2);
                if (RandMan == 1)
                {
                    int RandNamesGeekMan = UnityEngine.Random.Range(0, NamesGeekMan.Length);
                    int RandLastNamesGeekMan = UnityEngine.Random.Range(0, LastNamesGeekMan.Length);
                    NameGeek[i].text = NamesGeekMan[RandNamesGeekMan] + " " + LastNamesGeekMan[RandLastNamesGeekMan];

                    int RandAvater = UnityEngine.Random.Range(0, SpriteAvaterMan.Length);
                    Avatars[i].sprite = SpriteAvaterMan[RandAvater];

                    int RandInfoGeek = UnityEngine.Random.Range(0, InfoGeekS.Length);
                    InfoGeek[i].text = InfoGeekS[RandInfoGeek];

                    // Third tier: field 4 in 3000 to 5000 and stats in 801 to 850, all inside the
                    // top tint band.
                    int RandZarplata = UnityEngine.Random.Range(3000, 5001);
                    Zarplata[i].text = RandZarplata.ToString() + "/5сек";

                    int RandGrafica = UnityEngine.Random.Range(801, 851);
                    GraficaST[i] = RandGrafica.ToString();
                    Grafica[i].text = RandGrafica.ToString();

                    int RandGaemplay = UnityEngine.Random.Range(801, 851);
                    GaemplayST[i] = RandGaemplay.ToString();
                    Gaemplay[i].text = RandGaemplay.ToString();

                    int RandStorys = UnityEngine.Random.Range(801, 851);
                    StorysST[i] = RandStorys.ToString();
                    Storys[i].text = RandStorys.ToString();

                    knopkiCokorSerch[i].color = new Color(150f / 255f, 229f / 255f, 219f / 255f, 1f);

                    GeekSerchT[i] = RandMan.ToString() + ";" + NamesGeekMan[RandNamesGeekMan] + " " + LastNamesGeekMan[RandLastNamesGeekMan] + ";" + RandAvater + ";" + InfoGeekS[RandInfoGeek] 
                        + ";" + RandZarplata.ToString() + ";" + RandGrafica.ToString() + ";" + RandGaemplay.ToString() + ";" + RandStorys.ToString();
                }
                else
                {
                    int RandNamesGeekGirl = UnityEngine.Random.Range(0, NamesGeekGirl.Length);
                    int RandLastNamesGeekGirl = UnityEngine.Random.Range(0, LastNamesGeekGirl.Length);
                    NameGeek[i].text = NamesGeekGirl[RandNamesGeekGirl] + " " + LastNamesGeekGirl[RandLastNamesGeekGirl];

                    int RandAvater = UnityEngine.Random.Range(0, SpriteAvaterGirls.Length);
                    Avatars[i].sprite = SpriteAvaterGirls[RandAvater];

                    int RandInfoGeek = UnityEngine.Random.Range(0, InfoGeekS.Length);
                    InfoGeek[i].text = InfoGeekS[RandInfoGeek];

                    int RandZarplata = UnityEngine.Random.Range(3000, 5001);
                    Zarplata[i].text = RandZarplata.ToString() + "/5сек";

                    int RandGrafica = UnityEngine.Random.Range(801, 851);
                    GraficaST[i] = RandGrafica.ToString();
                    Grafica[i].text = RandGrafica.ToString();

                    int RandGaemplay = UnityEngine.Random.Range(801, 851);
                    GaemplayST[i] = RandGaemplay.ToString();
                    Gaemplay[i].text = RandGaemplay.ToString();

                    int RandStorys = UnityEngine.Random.Range(801, 851);
                    StorysST[i] = RandStorys.ToString();
                    Storys[i].text = RandStorys.ToString();

                    knopkiCokorSerch[i].color = new Color(150f / 255f, 229f / 255f, 219f / 255f, 1f);

                    GeekSerchT[i] = RandMan.ToString() + ";" + NamesGeekGirl[RandNamesGeekGirl] + " " + LastNamesGeekGirl[RandLastNamesGeekGirl] 
                        + ";" + RandAvater + ";" + InfoGeekS[RandInfoGeek] + ";" + RandZarplata.ToString() + ";" + RandGrafica.ToString() + ";" + RandGaemplay.ToString() 
                        + ";" + RandStorys.ToString();
                }
            }
        }

        // Both candidates are new, so both hire buttons open, and any KnopkiClose objects left
        // from an earlier hire are hidden.
        KnopkiGeekSerch[0].interactable = true;
        KnopkiGeekSerch[1].interactable = true;

        KnopkiClose[0].SetActive(false);
        KnopkiClose[1].SetActive(false);

        // The video plays only while PlayerStats[13] is 0. Reklama counts calls, and the call that
        // finds it at 5 resets it and calls AdManager.Instance.ShowVideo. Example: calls 1 to 5
        // raise it to 5, call 6 shows the video, and call 12 shows the next one.
        if(LootPlayer.Instance.PlayerStats[13] == 0)
        {
            if (Reklama == 5)
            {
                Reklama = 0;
                AdManager.Instance.ShowVideo();
            }
            else
            {
                Reklama++;
            }
        }

    }

}
