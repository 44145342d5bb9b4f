using System;
using UnityEngine;
using Xunit;
using static Play;

/// <summary>One test for each thing that the game offers a player, pressed as a player would.</summary>
public class JobTests
{
    [Fact]
    public void StartShowsTheSaveAndResumesARelease()
    {
        NewGame();
        Assert.Equal(1, PlayerLoop.Scene);
        Assert.True(Time.time >= 3);
        Assert.Equal("100 %", Menu.Energi.text);
        Assert.True(Menu.TutorMask.activeSelf);

        Saved(ReadyToMakeGames);
        ReleaseHero();
        Until(() => Save.SettingGame[5] == 140);
        Save.SaveLocal();
        Restart();

        Assert.True(Menu.Relaez);
        Assert.Equal(144, Save.SettingGame[5]);
        Assert.Equal("Hero", Menu.NameGame.text);
        Assert.Equal(((int)(Creat.MoneyDoln * 0.6)).ToString(), Menu.MoneyTE.text);
    }

    [Fact]
    public void TutorialWaitsForTheStudioNameAndSavesIt()
    {
        NewGame();
        Press("MenuManager.TutuorSel", "MenuManager.TutuorSel", "MenuManager.TutuorSel");
        Assert.Equal("Кстати, как называется твоя студия?", Menu.Kir.text);

        Press("MenuManager.PressNameStudio Acme", "MenuManager.TutuorSel");
        Assert.Equal("Вау.. неплохо, действительно неплохо!", Menu.Kir.text);

        Press("MenuManager.TutorEnds");
        Assert.False(Menu.TutorMask.activeSelf);
        Assert.Equal("Acme%0", Save.informStudio);
        Assert.Equal(1, Save.SettingGame[0]);
        Assert.Equal("Acme", Studio.StudioName.text);
    }

    [Fact]
    public void WorkPaysInMoneyXpEnergyAndDays()
    {
        NewGame();
        Press("MenuManager.MoneyMask", "MenuManager.JobsBottel");
        Assert.InRange(Save.PlayerStats[0], 15, 22);
        Assert.Equal(3, Save.PlayerStats[1]);
        Assert.InRange(Save.PlayerStats[2], 93, 96);
        Assert.False(Menu.KnopkiJobs[1].interactable);

        Press("MenuManager.JobsWashCafe");
        Assert.Equal(1, Save.PlayerStats[5]);

        Press("MenuManager.JobsVebinar");
        Assert.Equal("упс! Нужен компьютер", Menu.ErorTE.text);
        Press("MenuManager.JobsCreateChan");
        Assert.Equal("упс! У тебя нету Денег или Энергии!", Menu.ErorTE.text);
    }

    [Fact]
    public void FoodBuysEnergy()
    {
        Saved(save =>
        {
            save.PlayerStats[0] = 1000;
            save.PlayerStats[2] = 20;
        });
        Press("MenuManager.HelthMask", "MenuManager.HelthShaurma");
        Assert.InRange(Save.PlayerStats[2], 50, 73);
        Assert.InRange(Save.PlayerStats[0], 880, 930);

        Press("MenuManager.HelthRestoran");
        Assert.Equal(Menu.MaxEng, Save.PlayerStats[2]);
    }

    [Fact]
    public void BuyingAComputerSetsItsFlag()
    {
        Saved(save => save.PlayerStats[0] = 13000);
        Press("MenuManager.komp1");
        Assert.Equal(1000, Save.PlayerStats[0]);
        Assert.StartsWith("1,0,", Save.Texnol);
        Assert.False(Menu.KnopkiTexnol[0].interactable);
        Assert.Equal("Куплено", Menu.prise[0].text);

        Press("MenuManager.komp2");
        Assert.Equal("упс! Денег не найдено!", Menu.ErorTE.text);
        Assert.Equal("0", Menu.ChekTex[1]);
    }

    [Fact]
    public void StudyStepIsSavedAtOnce()
    {
        Saved(ReadyToMakeGames);
        Press("MenuManager.LampaMask", "MenuManager.Sharp");
        Assert.Equal("23/100", Menu.inform[0].text);
        Assert.Equal(15, Save.PlayerStats[1]);

        Restart();
        Assert.Equal("23,0,0", Save.Sience);
        Assert.Equal("23", Menu.ChekSience[0]);
    }

    [Fact]
    public void CarsHousesAndTheRocket()
    {
        Saved(save => save.PlayerStats[0] = 703000000);
        Press("MenuManager.OtherMask", "MenuManager.Car1");
        Assert.Equal(120, Menu.MaxEng);
        Assert.StartsWith("0,0,0,0,0,0,0,1,", Save.Ohter);

        Press("MenuManager.home1");
        Assert.Equal("1", Menu.ChekOthe[0]);
        int money = Save.PlayerStats[0];
        int days = Save.PlayerStats[5];
        Until(() => Save.PlayerStats[5] == days + 1, 40);
        Assert.Equal(money - 12000, Save.PlayerStats[0]);

        Press("MenuManager.Raketa");
        Assert.True(Menu.MenuGame.GetBool("GameEnds"));
        Press("MenuManager.EndGameResum");
        Assert.False(Menu.MenuGame.GetBool("GameEnds"));
    }

    [Fact]
    public void IndieReleasePaysSixtyTwentyTwoAndEighteenPercent()
    {
        Saved(ReadyToMakeGames);
        ReleaseHero();
        Assert.Equal(8500, Save.PlayerStats[0]);
        Assert.Equal(250, Save.PlayerStats[1]);
        Assert.Equal("Hero~3~1500~2~1~540~8~2160%", Save.GamesPalyers);
        int money = Save.PlayerStats[0];

        Until(() => Save.SettingGame[5] == 144);
        Assert.Equal(money + (int)(2160 * 0.6), Save.PlayerStats[0]);
        Until(() => Save.SettingGame[5] == 48);
        Assert.Equal(money + (int)(2160 * 0.6) + (int)(2160 * 0.22), Save.PlayerStats[0]);
        Until(() => !Menu.Relaez);
        Assert.Equal(money + (int)(2160 * 0.6) + (int)(2160 * 0.22) + (int)(2160 * 0.18), Save.PlayerStats[0]);

        Assert.Equal("Игра Hero снята с продажи!", Menu.TextinfoEvent.text);
        Assert.Equal("Она принесла вам 67 фанатов и 2160 денег", Menu.Evetposledovat.text);
        Assert.True(Menu.GameCreats.interactable);
        Assert.Equal(string.Empty, Creat.NameGame);
    }

    [Fact]
    public void LargeProjectWithStaffPaysItsRecord()
    {
        Saved(save =>
        {
            save.PlayerStats[0] = 1000000;
            save.PlayerStats[9] = 10;
            save.GamesPalyers = string.Concat(System.Linq.Enumerable.Repeat("Old~3~1500~2~2~540~8~2160%", 10));
            save.GeekPlayerG = "1;Anna;0;q;500;300;300;300%1;Boris;1;q;500;300;300;300%%%";
            save.SettingGame[18] = 1;
        });
        Press("StudioManeger.SelectMaskGeek 0", "StudioManeger.SelectGeekCreat 0", "StudioManeger.SelectMaskGeek 0",
            "StudioManeger.SelectMaskGeek 1", "StudioManeger.SelectGeekCreat 1", "StudioManeger.SelectMaskGeek 1",
            "StudioManeger.SelectMaskGeek 2", "StudioManeger.SelectGeekCreat 0", "StudioManeger.SelectMaskGeek 2");
        Press("MenuManager.GamesMaskAAA", "CreatGame.PressNameGameAAA Big", "CreatGame.SelectShanarAAA 1",
            "CreatGame.SelectTematikaAAA 1", "CreatGame.SelectPlatAAA 1", "MenuManager.GamesAAASetting", "MenuManager.GamesAAASettingClose",
            "MenuManager.CreatAAAProject", "MenuManager.TapsTime");
        Assert.True(Menu.RelizAAA);
        Assert.Equal("Big~4~120000~1~1~9600~7~192000", Save.GameRelizAAA);
        Assert.Equal("599", Menu.Timereliz.text);

        Until(() => Save.PlayerStats[0] < 1000000, 10);
        Assert.Equal(999000, Save.PlayerStats[0]);
        Until(() => Menu.knopkiAAAEndreliz[1].activeSelf);
        Press("MenuManager.AAAEndreliz");
        Until(() => !Menu.RelizAAA, 10);

        Assert.Equal(192000, Save.PlayerStats[6]);
        Assert.Equal(11, Save.PlayerStats[9]);
        Assert.Equal(10, Menu.ar);
        Assert.EndsWith("Big~4~120000~1~1~9600~7~192000%", Save.GamesPalyers);
        Assert.Equal(string.Empty, Save.GameRelizAAA);
    }

    [Fact]
    public void StudioHiresUpgradesAssignsAndFires()
    {
        Saved(save =>
        {
            save.PlayerStats[0] = 100000;
            save.PlayerStats[6] = 1230000;
        });
        Press("MenuManager.Studio", "StudioManeger.ShopStudio");
        Assert.True(Studio.ShopStud.activeSelf);
        Assert.True(Studio.KnopkiG[1].interactable);
        Assert.False(Studio.KnopkiG[2].interactable);

        Press("StudioManeger.SerchGeek", "StudioManeger.EnableGeek 0");
        Assert.Equal(Studio.GeekSerchT[0], Studio.GeekPlayer[0]);
        Assert.StartsWith(Studio.GeekSerchT[0] + "%", Save.GeekPlayerG);
        Assert.False(Studio.KnopkiGeekSerch[0].interactable);

        Press("StudioManeger.SelectGeek 0");
        Assert.Equal(Studio.GeekPlayer[0].Split(';')[1], Studio.NameGeekTEU.text);
        Press("StudioManeger.SelectMaskGeek 0", "StudioManeger.SelectGeekCreat 0", "StudioManeger.SelectMaskGeek 0");
        Assert.Equal("1", Studio.GrafGeek[0]);

        Press("StudioManeger.YouSure", "StudioManeger.No");
        Assert.False(Studio.YesNo[0].activeSelf);
        Press("StudioManeger.DeletGeek");
        Assert.Equal(string.Empty, Studio.GeekPlayer[0]);

        Press("StudioManeger.GeekGlavaDev");
        Assert.Equal(string.Empty, Studio.GeekPlayer[0]);
        PurchaseManager.CompletePurchase("glavadeva");
        Press("StudioManeger.GeekGlavaDev");
        Assert.StartsWith("3;Олег Брагин", Studio.GeekPlayer[0]);
        Assert.StartsWith("4;Степан Ершов", Studio.GeekPlayer[1]);
        Assert.Equal(string.Empty, Studio.GeekPlayer[2]);
    }

    [Fact]
    public void ArchiveShowsRecordsOneByOne()
    {
        Saved(save =>
        {
            save.PlayerStats[9] = 3;
            save.GamesPalyers = "One~3~1500~2~1~540~8~2160%Two~4~1500~2~2~960~7~3840%Three~5~1500~3~1~1500~6~6000%";
        });
        Press("MenuManager.StaticPlayer");
        Assert.Equal("#3", Menu.NomerIgr.text);
        Assert.Equal("Three", Menu.nameGameAr.text);
        Assert.Equal("Затраты: 1500", Menu.ZatratAr.text);
        Assert.False(Menu.PravoAr.interactable);
        Assert.True(Menu.LevoAr.interactable);

        Press("MenuManager.KnopkaLevAr", "MenuManager.KnopkaLevAr");
        Assert.Equal("One", Menu.nameGameAr.text);
        Assert.False(Menu.LevoAr.interactable);
        Assert.True(Menu.PravoAr.interactable);

        Press("MenuManager.KnopkaPravAr", "MenuManager.KnopkaPravAr");
        Assert.Equal("Three", Menu.nameGameAr.text);
        Assert.False(Menu.PravoAr.interactable);
    }

    [Fact]
    public void TimePassesBillsArriveEnergyReturns()
    {
        Saved(save =>
        {
            save.PlayerStats[0] = 10000;
            save.PlayerStats[2] = 50;
            save.Ohter = "0,0,0,1,0,0,0,0,0,0,0";
            save.SettingGame[4] = 5;
        });
        Until(() => Save.PlayerStats[2] == 55, 10);
        Until(() => Menu.EventMask.activeSelf, 10);
        Assert.Equal("Оплата электричества!", Menu.TextinfoEvent.text);
        Assert.Equal(9850, Save.PlayerStats[0]);
        Assert.Single(Menu.PopularsI, p => p.activeSelf);

        Until(() => Save.PlayerStats[5] == 1, 40);
        Assert.Equal("1", Menu.Days.text);
    }

    [Fact]
    public void DeathPanelAndContinue()
    {
        Saved(save => save.PlayerStats[2] = -50);
        Wait(0.1f);
        Assert.True(Menu.DieT.activeSelf);
        Assert.Equal("У тебя нет сил продолжать! энергии больше нет...почему..почему я не поел.. Ты устал.", Menu.DieText.text);
        Assert.False(Menu.KnokaReklama.interactable);
        Assert.False(Menu.ADDBlock.interactable);

        Press("MenuManager.ReklamaDie", "MenuManager.ReklamaOff");
        Assert.Equal(50, Save.PlayerStats[2]);
        Assert.False(Menu.DieT.activeSelf);

        Saved(save =>
        {
            save.PlayerStats[0] = -500;
            save.SettingGame[3] = 3;
        });
        Until(() => Menu.DieT.activeSelf, 10);
        Assert.Equal("Черт! Деньги! У тебя минус на балансе так долго?! Черт, теперь нам не уйти от судов. Ты банкрот.", Menu.DieText.text);
        Press("MenuManager.ReklamaOffTouch");
        Assert.Equal(0, Save.PlayerStats[0]);
        Assert.Equal(150, Save.PlayerStats[3]);
    }

    [Fact]
    public void StoreAnswersUnpaidUntilAPurchaseCompletes()
    {
        NewGame();
        Press("MenuManager.Donats");
        Assert.True(Menu.DonatMask.activeSelf);
        Assert.Equal("Цена: 50 рублей", Menu.NOADSTE.text);
        Assert.True(Menu.NoadsButton.interactable);
        Assert.Equal(0, Save.PlayerStats[13]);

        PurchaseManager.CompletePurchase("noads");
        Assert.Equal("куплен", Menu.NOADSTE.text);
        Assert.False(Menu.NoadsButton.interactable);
        Assert.Equal(200000, Save.PlayerStats[0]);
        Assert.Equal(1, Save.PlayerStats[13]);

        PurchaseManager.CompletePurchase("glavadeva");
        Assert.True(Menu.GlavaDevSelect.activeSelf);
        Assert.Equal(1, Save.PlayerStats[15]);
        Press("MenuManager.Erorsoff");
        Assert.False(Menu.DonatMask.activeSelf);
    }

    [Fact]
    public void RatingPromptLaterComesBackAfterTenMinutes()
    {
        Saved(save => save.SettingGame[4] = 10000);
        Press("MenuManager.StartPoshe");
        Assert.Equal(3, Save.SettingGame[15]);
        Assert.False(Menu.Stars.activeSelf);
        Until(() => Menu.Stars.activeSelf);
        Assert.True(Time.time > 600);

        Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.galrivio.devtycoon", Printed(() => Press("MenuManager.StartYes")));
        Assert.Equal(1, Save.SettingGame[15]);
        Assert.False(Menu.Stars.activeSelf);
    }

    [Fact]
    public void PromotionsRewardOnce()
    {
        Saved(save => save.PlayerStats[16] = 0);
        Assert.True(Menu.RSSMask.activeSelf);
        Press("MenuManager.ViewRSSClose");
        Assert.Equal(1, Save.PlayerStats[16]);
        Assert.Contains("OpenURL", Printed(() => Press("MenuManager.ViewRSS", "MenuManager.ReklamaRSSBMask")));
        Assert.Equal(3, Save.PlayerStats[16]);
        Assert.Equal(7500, Save.PlayerStats[0]);

        Press("MenuManager.VKview", "MenuManager.YesVK", "MenuManager.YesVK");
        Assert.Equal(57500, Save.PlayerStats[0]);
        Assert.Equal("Спасибо, что подписался!", Menu.TextinfoEvent.text);
        Press("MenuManager.NOVK");
        Assert.False(Menu.VKpress.activeSelf);
    }

    [Fact]
    public void LeaderboardsHoldTheScoresSentWhenAReleaseEnds()
    {
        NewGame("Tester");
        Assert.Equal("Tester", Studio.NamePlayer.text);
        Save.SettingGame[0] = 1;
        ReadyToMakeGames(Save);
        Save.SaveLocal();
        Restart();
        ReleaseHero();
        Until(() => !Menu.Relaez);

        string shown = Printed(() => Press("MenuManager.Ledrebords", "MenuManager.Achivments"));
        Assert.Contains("Leaderboard money: Tester " + Save.PlayerStats[0], shown);
        Assert.Contains("Leaderboard fans: Tester " + Save.PlayerStats[3], shown);
        Assert.Contains("Achievements:", shown);
    }

    [Fact]
    public void MuteBackButtonAndPanels()
    {
        NewGame();
        Press("MenuManager.MuteSong");
        Assert.Equal(1, Save.SettingGame[16]);
        Assert.False(Menu.GameFons.isPlaying);
        Save.SaveLocal();
        Restart();
        Assert.NotEqual(Color.white, Menu.Mutes.color);
        Wait(1);
        Assert.False(Menu.GameFons.isPlaying);

        Press("MenuManager.MoneyMask", "key Escape");
        Assert.False(Menu.MenuGame.GetBool("Money"));
        Press("MenuManager.informC");
        Assert.True(Menu.informP.activeSelf);
        Press("MenuManager.informC", "MenuManager.JobsVebinar", "MenuManager.Erorsoff");
        Assert.False(Menu.informP.activeSelf);
        Assert.False(Menu.Erors.activeSelf);
        Assert.Equal(string.Empty, Menu.ErorTE.text);
    }

    [Fact]
    public void StartOverBeginsANewGame()
    {
        Saved(save => save.PlayerStats[0] = 5000);
        Press("MenuManager.Zanogo");
        Assert.True(Menu.Yousure.activeSelf);
        Press("MenuManager.Yes");
        Assert.False(Menu.Yousure.activeSelf);

        var before = Menu;
        Press("MenuManager.Zanogo", "MenuManager.No");
        Assert.NotSame(before, Menu);
        Assert.Equal(0, Save.PlayerStats[0]);
        Assert.True(Menu.TutorMask.activeSelf);
    }

    [Fact]
    public void ProgressIsThereAfterANewStart()
    {
        Saved(save => save.PlayerStats[0] = 20000);
        Press("MenuManager.JobsBottel", "MenuManager.komp1", "MenuManager.PressNameStudio Acme", "MenuManager.TutorEnds");
        int money = Save.PlayerStats[0];

        Restart();
        Assert.Equal(money, Save.PlayerStats[0]);
        Assert.Equal(3, Save.PlayerStats[1]);
        Assert.Equal("1", Menu.ChekTex[0]);
        Assert.Equal("Acme", Studio.StudioName.text);
    }
}
