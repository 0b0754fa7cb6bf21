/*
 * Turns a yes or no answer on a numbered card into changes to two running totals, survival and
 * moral, which are held on a ScoreManager. It can also trigger a networked score step on a
 * GameVisualManager. The card index comes from GameVisualManager as RandomNumber_Ya or
 * RandomNumber_Yo, picked by the local player type that Gamemanager reports. Yes or No then sends
 * that index into one of four if/else lookup tables, one for each answer and player type. Each
 * matched card writes its deltas into the Survive_Value and Moral_Value fields, adds them to the
 * ScoreManager, and sets Back to 1, which stops further Yes, No and chance-card scoring from this
 * class. For the yo player, Update also checks every frame and applies card indices 30 to 34
 * through ChanceCard without waiting for a button, and a separate destroy button forwards to
 * Gamemanager.DestroyObjectRpc while the visual manager's check flag is true.
 */
using Unity.Netcode;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
/// <summary>
/// Reads the gate flag, the card indices and the score RPCs from the GameVisualManager on Score,
/// and writes totals to the ScoreManager on Value. Both components are fetched with GetComponent at
/// each use, so swapping the component on either object takes effect at the next call.
/// </summary>
public class CanvaManager : NetworkBehaviour
{
    /// <summary>
    /// Awake dereferences this field with no null check, so it must be assigned in the inspector or
    /// Awake throws before the listener is registered.
    /// </summary>
    [SerializeField]
    private Button DestroyButton;
    /// <summary>
    /// Survival delta of the card applied most recently, not a total; the running total lives on
    /// the ScoreManager. Branches that change only moral leave this holding the previous card's
    /// value, and that value is not added again because each branch adds only the fields it just
    /// assigned.
    /// </summary>
    public int Survive_Value;
    /// <summary>
    /// Moral delta of the card applied most recently. Like Survive_Value it can hold a stale value
    /// after a survival-only card, but a branch only adds the deltas it assigns itself.
    /// </summary>
    public int Moral_Value;
    /// <summary>
    /// Gate for scoring. The default 0 lets Yes, No and Update's chance-card check run, and every
    /// matched table branch sets it to 1, after which all three skip scoring. Nothing in this class
    /// sets it to any other value, and because it is public, scoring resumes only when it is
    /// changed from outside this class.
    /// </summary>
    public int Back;
    public GameObject YesButton;
    public GameObject NoButton;
    /// <summary>
    /// Object whose ScoreManager holds the running Survive_Value and Moral_Value totals that each
    /// card's deltas are added to.
    /// </summary>
    public GameObject Value;
    /// <summary>
    /// Object whose GameVisualManager supplies the check flag, RandomNumber_Ya, RandomNumber_Yo,
    /// and the PlusScoreRpc and MinusScoreRpc calls made by some cards.
    /// </summary>
    public GameObject Score;
    public Image image;
    public TextMeshProUGUI text;

    /// <summary>
    /// Registers the destroy listener once when the component loads. Unlike the card scoring, the
    /// destroy path ignores Back, so it works after a card has already been scored.
    /// </summary>
    void Awake()
    {

        // The lambda reads check at click time, not at registration, so the request follows the
        // flag's current state. A click while check is false is ignored, and nothing is retried
        // later.
        DestroyButton.onClick.AddListener(() =>
        {
            if (Score.GetComponent<GameVisualManager>().check) Gamemanager.Instance.DestroyObjectRpc();
        });
    }
    /// <summary>
    /// Runs after the Awake calls of objects loaded with the scene, so the Gamemanager.Instance
    /// read here happens later than it would in Awake. No matching unsubscribe appears in this
    /// class.
    /// </summary>
    public void Start()
    {
        Gamemanager.Instance.OnClickOnCanvaButton += Gamemanager_OnCanvaButton;
    }

    private void Gamemanager_OnCanvaButton(object sender, System.EventArgs e)
    {
    }
    /// <summary>
    /// Checks every frame instead of reacting to an event. For the yo player, a chance card is
    /// applied on the first frame that RandomNumber_Yo falls in 30 to 34 while Back is not 1.
    /// </summary>
    void Update()
    {
        // Without this check, ChanceCard would add its +1 survival again on every frame after the
        // first; once the first application sets Back to 1, the repeats stop.
        if (Back != 1)
        {
            // Only the yo player gets automatic chance cards, because the ya tables answer indices
            // 30 to 34 through Yes and No instead. Update does not read the check flag, so a
            // chance card can apply while Yes and No are blocked by it.
            if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.yo)
            {
                // Indices 0 to 29 match no branch in ChanceCard, so this call does nothing and
                // Back stays as it was. For example, RandomNumber_Yo = 12 leaves the totals alone
                // frame after frame until Yes or No scores the card.
                ChanceCard(Score.GetComponent<GameVisualManager>().RandomNumber_Yo);
            }
        }
    }
    /// <summary>
    /// Scores a yes answer for the current card. Both gates must pass, check true and Back not 1;
    /// then the local player type picks the table and passes that player's own card index.
    /// </summary>
    public void Yes()
    {
        // When check is false the press is dropped entirely: no table runs and Back keeps its
        // value, so a later press can still score the card.
        if (Score.GetComponent<GameVisualManager>().check)
            if (Back != 1)
            {
                // A player type that is neither ya nor yo falls through both branches, and nothing
                // is scored or gated.
                if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya)
                {
                    // YesScore_Ya has branches for 0 to 34. Any other index matches nothing and
                    // leaves Back unchanged, so the player can press again.
                    YesScore_Ya(Score.GetComponent<GameVisualManager>().RandomNumber_Ya);
                }
                else if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.yo)
                {
                    // YesScore_Yo has branches only for 0 to 29, so a yo index of 30 to 34 scores
                    // nothing here; those indices are handled by ChanceCard from Update.
                    YesScore_Yo(Score.GetComponent<GameVisualManager>().RandomNumber_Yo);
                }
            }
    }
    /// <summary>
    /// Same gates and dispatch as Yes, but into the No tables. For example, ya card 0 gives
    /// survival -2 and moral +2 plus PlusScoreRpc on Yes, but survival +2 and moral -2 plus
    /// MinusScoreRpc on No.
    /// </summary>
    public void No()
    {
        // As in Yes, a false check ignores the press and leaves Back untouched.
        if (Score.GetComponent<GameVisualManager>().check)
            if (Back != 1)
            {
                // The ya index is read fresh from GameVisualManager at press time, so the card
                // scored is whichever index is current when No is pressed.
                if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.ya)
                {
                    // NoScore_Ya handles 0 to 34; an index outside that range changes nothing.
                    NoScore_Ya(Score.GetComponent<GameVisualManager>().RandomNumber_Ya);
                }
                else if (Gamemanager.Instance.GetPlayerType() == Gamemanager.PlayerType.yo)
                {
                    // NoScore_Yo handles 0 to 29; a yo index of 30 to 34 is left to ChanceCard.
                    NoScore_Yo(Score.GetComponent<GameVisualManager>().RandomNumber_Yo);
                }
            }
    }
    /// <summary>
    /// Yes outcomes for ya cards 0 to 34, written as an if/else chain on RandomNumber. Each branch
    /// assigns the deltas, adds them to the ScoreManager totals, may call PlusScoreRpc or
    /// MinusScoreRpc, and ends by setting Back to 1. An index outside 0 to 34 hits no branch, so no
    /// totals change and Back keeps its value. Example: with totals survival 5 and moral 3, index 0
    /// makes them 3 and 5 and calls PlusScoreRpc once.
    /// </summary>
    public void YesScore_Ya(int RandomNumber)
    {
        if (RandomNumber == 0)
        {
            // Cards 0, 4, 11 and 15 share one outcome: survival -2, moral +2 and a PlusScoreRpc.
            Survive_Value = -2;
            Moral_Value = 2;

            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            // The RPC is called after the totals are updated and before Back is set, so an
            // exception here would leave the totals changed while Back is still not 1.
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            // Setting Back here is what keeps Update, or a second Yes or No, from scoring this
            // card again.
            Back = 1;
        }

        else if (RandomNumber == 1)
        {
            // Cards 1, 2, 3, 5, 8, 17, 18 and 19 all give survival +1 and moral -1, with no score
            // RPC.
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 2)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 3)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 4)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 5)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 6)
        {
            // Cards 6, 9, 16, 23, 25, 27 and 34 give survival -1 and moral +1, with no score RPC.
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 7)
        {
            // Cards 7, 14 and 22 give survival +2 and moral -2 and call MinusScoreRpc; these are
            // the only MinusScoreRpc calls in this table.
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 8)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 9)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 10)
        {
            // Card 10 is uneven: survival +1 but moral -2, with no RPC. With totals 5 and 3 the
            // result is 6 and 1.
            Survive_Value = 1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 11)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 12)
        {
            // Card 12 changes moral only, by +1. Survive_Value is not assigned, so it still holds
            // the previous card's delta, but only Moral_Value is added to the totals.
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 13)
        {
            // Cards 13, 21, 31 and 32 subtract 1 from moral only.
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 14)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 15)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 16)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 17)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 18)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 19)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 20)
        {
            // Cards 20 and 26 subtract 2 from survival only, with no RPC and no change to moral.
            Survive_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

        else if (RandomNumber == 21)
        {
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 22)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 23)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 24)
        {
            // Cards 24, 28 and 30 give survival -2, moral +1 and a PlusScoreRpc, while 29 and 33
            // give the same deltas without the RPC. Whether an RPC is called is set card by card
            // and does not follow from the deltas.
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 25)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 26)
        {
            Survive_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

        else if (RandomNumber == 27)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 28)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 29)
        {
            // Same deltas as card 28, but no PlusScoreRpc, so only the ScoreManager totals move.
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 30)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 31)
        {
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 32)
        {
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 33)
        {
            // Same deltas as cards 24, 28, 29 and 30; like 29, it calls no RPC.
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 34)
        {
            // Last ya yes entry; 34 is the highest index either ya table handles.
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

    }
    /// <summary>
    /// Yes outcomes for yo cards 0 to 29, with the same branch pattern: set the deltas, add them to
    /// ScoreManager, maybe call an RPC, and set Back to 1. There are no branches for 30 to 34,
    /// which go to ChanceCard, and unmatched indices change nothing. Example: with totals survival
    /// 5 and moral 3, index 16 gives 2 and 5 and calls PlusScoreRpc.
    /// </summary>
    public void YesScore_Yo(int RandomNumber)
    {
        if (RandomNumber == 0)
        {
            // Cards 0, 6, 9, 14, 19, 21 and 24 give survival +1 and moral -1, with no RPC.
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 1)
        {
            // Card 1 gives survival +2 and moral -2 and is the only yo yes card that calls
            // MinusScoreRpc.
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 2)
        {
            // Cards 2, 4, 7, 8, 11, 12, 13, 18, 20 and 22 give survival -1 and moral +1, with no
            // RPC.
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 3)
        {
            // Cards 3, 5 and 17 give survival -2 and moral +1, each with a PlusScoreRpc.
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 4)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 5)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 6)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 7)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 8)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 9)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 10)
        {
            // Card 10 gives survival -2 and moral +2 with a PlusScoreRpc, the same shape as ya yes
            // cards 0, 4, 11 and 15.
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 11)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 12)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 13)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 14)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 15)
        {
            // Card 15 subtracts 1 from survival only; moral and the RPCs are untouched.
            Survive_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

        else if (RandomNumber == 16)
        {
            // Card 16 gives survival -3, the largest drop in this table along with card 28, plus
            // moral +2 and a PlusScoreRpc.
            Survive_Value = -3;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 17)
        {
            Survive_Value = -2;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 18)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 19)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 20)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 21)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 22)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 23)
        {
            // Cards 23 and 27 give survival -1 and moral +2, with no RPC.
            Survive_Value = -1;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 24)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 25)
        {
            // Card 25 gives survival +1 and moral -2, with no RPC. With totals 5 and 3 the result
            // is 6 and 1.
            Survive_Value = 1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 26)
        {
            // Cards 26 and 29 add 1 to survival only.
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

        else if (RandomNumber == 27)
        {
            Survive_Value = -1;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 28)
        {
            // Card 28 gives survival -3 and moral +1 and calls PlusScoreRpc.
            Survive_Value = -3;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 29)
        {
            // Last yo yes entry; 29 is the highest index either yo table handles.
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

    }
    /// <summary>
    /// No outcomes for ya cards 0 to 34, with the same branch pattern as the yes tables. Indices
    /// outside 0 to 34 change nothing and leave Back as it was. Example: with totals survival 5 and
    /// moral 3, index 2 gives 4 and 1 and calls no RPC.
    /// </summary>
    public void NoScore_Ya(int RandomNumber)
    {
        if (RandomNumber == 0)
        {
            // Cards 0, 4, 11 and 15 give survival +2 and moral -2 and call MinusScoreRpc.
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 1)
        {
            // Cards 1, 3, 5, 8, 17 and 18 give survival -1 and moral +1, with no RPC.
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 2)
        {
            // Card 2 is the only card in this table that lowers both totals: survival -1 and moral
            // -2.
            Survive_Value = -1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 3)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 4)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 5)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 6)
        {
            // Cards 6, 9, 16, 23, 25, 27, 33 and 34 give survival +1 and moral -1, with no RPC.
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 7)
        {
            // Cards 7, 14 and 22 give survival -2 and moral +2 and call PlusScoreRpc; these are
            // the only PlusScoreRpc calls in this table.
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 8)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 9)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 10)
        {
            // Card 10 gives survival -1 and moral +2, with no RPC.
            Survive_Value = -1;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 11)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 12)
        {
            // Card 12 subtracts 1 from moral only.
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 13)
        {
            // Cards 13, 19, 21, 31 and 32 add 1 to moral only.
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 14)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 15)
        {
            Survive_Value = 2;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 16)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 17)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 18)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 19)
        {
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 20)
        {
            // Cards 20 and 26 add 2 to survival only.
            Survive_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

        else if (RandomNumber == 21)
        {
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 22)
        {
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 23)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 24)
        {
            // Cards 24, 28 and 30 give survival +2 and moral -1 and call MinusScoreRpc.
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 25)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 26)
        {
            Survive_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

        else if (RandomNumber == 27)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 28)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 29)
        {
            // Same deltas as cards 24, 28 and 30, but no MinusScoreRpc.
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 30)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 31)
        {
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 32)
        {
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 33)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 34)
        {
            // Last ya no entry; with totals 5 and 3 the result is 6 and 2.
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

    }
    /// <summary>
    /// No outcomes for yo cards 0 to 29, with the same branch pattern; 30 to 34 and any other index
    /// change nothing here. Example: with totals survival 5 and moral 3, index 16 gives 8 and 1 and
    /// calls MinusScoreRpc.
    /// </summary>
    public void NoScore_Yo(int RandomNumber)
    {
        if (RandomNumber == 0)
        {
            // Cards 0, 6, 9, 19, 21 and 24 give survival -1 and moral +1, with no RPC.
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 1)
        {
            // Card 1 gives survival -2 and moral +2 and is the only card in this table that calls
            // PlusScoreRpc.
            Survive_Value = -2;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().PlusScoreRpc();
            Back = 1;
        }
        else if (RandomNumber == 2)
        {
            // Cards 2, 4, 7, 8, 11, 12, 13, 14, 18, 20 and 22 give survival +1 and moral -1, with
            // no RPC.
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 3)
        {
            // Cards 3, 5 and 17 give survival +2 and moral -1 and call MinusScoreRpc.
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 4)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 5)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 6)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 7)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }
        else if (RandomNumber == 8)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 9)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 10)
        {
            // Card 10 adds 2 to survival only yet still calls MinusScoreRpc. It is the only card
            // in the four tables that changes one total and also makes an RPC call.
            Survive_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 11)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 12)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 13)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 14)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 15)
        {
            // Card 15 adds 1 to survival only.
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

        else if (RandomNumber == 16)
        {
            // Card 16 gives survival +3, the largest gain in these tables along with card 28, plus
            // moral -2 and a MinusScoreRpc.
            Survive_Value = 3;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 17)
        {
            Survive_Value = 2;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 18)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 19)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 20)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 21)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 22)
        {
            Survive_Value = 1;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 23)
        {
            // Cards 23 and 27 give survival +1 and moral -2, with no RPC.
            Survive_Value = 1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 24)
        {
            Survive_Value = -1;
            Moral_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 25)
        {
            // Card 25 gives survival -1 and moral +2, with no RPC.
            Survive_Value = -1;
            Moral_Value = 2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 26)
        {
            // Cards 26 and 29 subtract 1 from survival only.
            Survive_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

        else if (RandomNumber == 27)
        {
            Survive_Value = 1;
            Moral_Value = -2;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Back = 1;
        }

        else if (RandomNumber == 28)
        {
            // Card 28 gives survival +3 and moral -1 and calls MinusScoreRpc.
            Survive_Value = 3;
            Moral_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Value.GetComponent<ScoreManager>().Moral_Value += Moral_Value;
            Score.GetComponent<GameVisualManager>().MinusScoreRpc();
            Back = 1;
        }

        else if (RandomNumber == 29)
        {
            // Last yo no entry; with totals 5 and 3 the result is 4 and 3.
            Survive_Value = -1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

    }
    /// <summary>
    /// Applies a chance card for the yo player: each of indices 30 to 34 adds 1 to survival, leaves
    /// moral alone, calls no RPC and sets Back to 1. Any other index does nothing, so Update can
    /// call this every frame with no effect until the index reaches that range. Example:
    /// RandomNumber_Yo = 32 with a survival total of 4 gives 5 on that frame, and the Back check in
    /// Update blocks a second +1 on the next frame.
    /// </summary>
    void ChanceCard(int RandomNumber)
    {
        if (RandomNumber == 30)
        {
            // All five branches are identical, so the index only decides whether the card counts
            // as a chance card, not how much it gives.
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

        else if (RandomNumber == 31)
        {
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

        else if (RandomNumber == 32)
        {
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

        else if (RandomNumber == 33)
        {
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

        else if (RandomNumber == 34)
        {
            // Highest chance index; 35 or above falls through with no change and leaves Back as it
            // was.
            Survive_Value = 1;
            Value.GetComponent<ScoreManager>().Survive_Value += Survive_Value;
            Back = 1;
        }

    }
}
