/*
 * Animates on-screen number counters: callers raise a target through the Add methods, and each
 * frame Update moves the shown value toward it and writes it to a Text. Each counter keeps a
 * target (Number), a shown value (CerNumber) and the shown value when the last rise began
 * (LNumber).
 */
using UnityEngine;
using UnityEngine.UI;

public class SlidScript : MonoBehaviour
{
    public static SlidScript Instance { get; set; }
    public Text Money;
    public Text Dowln;
    public Text MoneyAAA;
    public Text DowlnAAA;
    public Text FanAAA;
    public float MoneyNumber;
    public float MoneyLNumber = 0;
    public float MoneyCerNumber;
    public float DowlnNumber;
    public float DowlnLNumber = 0;
    public float DowlnCerNumber;
    public float DowlnNumberAAA;
    public float DowlnLNumberAAA = 0;
    public float DowlnCerNumberAAA;
    public float MoneyNumberAAA;
    public float MoneyLNumberAAA = 0;
    public float MoneyCerNumberAAA;
    public int FansAAA;
    /// <summary>
    /// Speed factor: each rise takes about 1/AnimationTime seconds whatever its size, so 1.5 gives
    /// roughly 0.67 seconds.
    /// </summary>
    public float AnimationTime = 1.5f;
    // Start is called before the first frame update
    void Start()
    {
        // Set before the MenuManager calls, so any code they run can already reach this component
        // through Instance.
        Instance = this;
        MenuManager.Instance.updateposleSlidCreatGame();
        MenuManager.Instance.updateposleSlid();
    }

    public void ReloadGames()
    {
        // Targets are kept, so the next frames count Money and Dowln up again from 0.
        MoneyCerNumber = 0;
        MoneyLNumber = 0;
        DowlnLNumber = 0;
        DowlnCerNumber = 0;
    }
    public void AddDowlnAAA(float value)
    {
        // The start becomes the value now shown, so an add during a running animation continues
        // from there.
        DowlnLNumberAAA = DowlnCerNumberAAA;
        DowlnNumberAAA += value;
    }
    public void AddMoneyAAA(float value)
    {
        MoneyLNumberAAA = MoneyCerNumberAAA;
        MoneyNumberAAA += value;
    }
    public void AddDowln(float value)
    {
        DowlnLNumber = DowlnCerNumber;
        DowlnNumber += value;
    }
    public void AddMoney(float value)
    {
        MoneyLNumber = MoneyCerNumber;
        MoneyNumber += value;
    }

    // Update is called once per frame
    void Update()
    {
        if(MoneyCerNumber != MoneyNumber)
        {
            if(MoneyLNumber < MoneyNumber)
            {
                // The gap stays fixed during a rise. Example: start 100, target 300, factor 1.5
                // gives 300 per second, reaching 300 after about 0.67 s.
                MoneyCerNumber += AnimationTime * Time.deltaTime * (MoneyNumber - MoneyLNumber);
                if(MoneyCerNumber >= MoneyNumber)
                {
                    MoneyCerNumber = MoneyNumber;
                }
            }
            Money.text = MoneyCerNumber.ToString("0");
        }
        if (DowlnCerNumber != DowlnNumber)
        {
            if (DowlnLNumber< DowlnNumber)
            {
                DowlnCerNumber += AnimationTime * Time.deltaTime * (DowlnNumber - DowlnLNumber);
                if (DowlnCerNumber >= DowlnNumber)
                {
                    DowlnCerNumber = DowlnNumber;
                }
            }
            Dowln.text = DowlnCerNumber.ToString("0");
        }

        if (MoneyCerNumberAAA != MoneyNumberAAA)
        {
            if (MoneyLNumberAAA < MoneyNumberAAA)
            {
                MoneyCerNumberAAA += AnimationTime * Time.deltaTime * (MoneyNumberAAA - MoneyLNumberAAA);
                if (MoneyCerNumberAAA >= MoneyNumberAAA)
                {
                    MoneyCerNumberAAA = MoneyNumberAAA;
                }
            }
            MoneyAAA.text = MoneyCerNumberAAA.ToString("0");
        }

        if (DowlnCerNumberAAA != DowlnNumberAAA)
        {
            if (DowlnLNumberAAA < DowlnNumberAAA)
            {
                DowlnCerNumberAAA += AnimationTime * Time.deltaTime * (DowlnNumberAAA - DowlnLNumberAAA);
                if (DowlnCerNumberAAA >= DowlnNumberAAA)
                {
                    DowlnCerNumberAAA = DowlnNumberAAA;
                    // Runs once per rise, since after clamping both values are equal and this
                    // block is skipped.
                    MenuManager.Instance.AAAEnd();
                }
            }
            DowlnAAA.text = DowlnCerNumberAAA.ToString("0");
            // The float quotient is truncated, so 2500 shown over a parsed 1000 displays 2.
            FanAAA.text = ((int)(DowlnCerNumberAAA/ int.Parse( MenuManager.Instance.GameHaracter[6]))).ToString();
        }
    }
}
