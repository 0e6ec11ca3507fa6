/*
 * Records a log entry each time a level starts, is won or lost, is retried, or an item is used.
 * Kicks are counted between entries, and elapsed time is measured from match start. AddLog builds
 * a text summary of the match counters, adds a JSON snapshot of player stats, and passes both to
 * match.Logs. Every entry then resets the kick count and the timers, so each one covers only the
 * span since the previous entry. Awake and OnDestroy add and remove the same seven handlers as a
 * pair.
 */
using EVROLIN;
using Google.Protobuf;
using Google.Protobuf.Collections;
using PriviRen.Net;
using UnityEngine;
using LitJson;

public class MatchEventLog : MonoBehaviour
{
    private void Awake()
    {
        this.match.OnRetry += this.AddRetryEvent;
        ItemManager.Instance.OnItemUse += this.OnItemUse;
        this.match.OnMatchStart += this.Match_OnMatchStart;
        this.match.BallDestInput.OnInputBallKick += this.BallDestInput_OnInputBallKick;
        this.match.OnLevelStart += this.Match_OnLevelStart;
        this.match.OnLevelSucceedEvent += this.Match_OnLevelSucceedEvent;
        this.match.OnLevelFailedEvent += this.Match_OnLevelFailedEvent;
    }

    /// <summary>
    /// Unsubscribes exactly what Awake added; ItemManager lives on and would otherwise keep this
    /// destroyed component reachable.
    /// </summary>
    private void OnDestroy()
    {
        this.match.OnRetry -= this.AddRetryEvent;
        ItemManager.Instance.OnItemUse -= this.OnItemUse;
        this.match.OnMatchStart -= this.Match_OnMatchStart;
        this.match.BallDestInput.OnInputBallKick -= this.BallDestInput_OnInputBallKick;
        this.match.OnLevelStart -= this.Match_OnLevelStart;
        this.match.OnLevelSucceedEvent -= this.Match_OnLevelSucceedEvent;
        this.match.OnLevelFailedEvent -= this.Match_OnLevelFailedEvent;
    }

    public static int SceneId
    {
        // Training always gives 0. Otherwise the network level is wrapped modulo 50, so level 123
        // gives 123 % 50 = 23.
        get { return (int) ((GameStateManager.instance.state != GameState.Training ? (uint) NetworkManager.instance.GameLevel : 0u) % 50u); }
    }

    private void OnItemUse(ItemManager.ItemID obj)
    {
        this.AddLog("Add Item " + obj.ToString());
    }

    private void Match_OnMatchStart()
    {
        this._startTime = Time.time;
    }

    private void BallDestInput_OnInputBallKick(bool shot)
    {
        // Counts every kick, whether or not it was a shot. AddLog sends the count in the tracking
        // text, then zeroes it.
        this.flick++;
    }

    private void AddRetryEvent()
    {
        this.AddLog("Retry");
    }

    private void AddLog(string result)
    {
        var tracking =
            string.Format(
                "ModularSuccess= {0}, ModularFails= {1}, EnDegreasing= {2}, Timelapse= {3}, flaking= {4}, Rollback= {5}",
                new object[]
                {
                    this.match.ModularSuccess,
                    this.match.ModularFails,
                    this.match.EnDegreasing,
                    this.match.ContinueTime.ToString() + "," + this.match.MaxContinueTime,
                    this.flick,
                    this.rewind
                });
        // Only a networked match that is neither against the CPU nor training uses the real game
        // level as id. All other matches log 0.
        var id = ((!this.match.PlayVSCPU && !this.match.isTraining)) ? NetworkManager.instance.GameLevel : 0;

        string value = GameStateManager.instance.state.ToString();
        // Shoot_Time is whole seconds since _startTime. Surrender_Time turns progress into a
        // percent, so 0.375 becomes 37. Because _startTime is zeroed after every entry, the next
        // entry measures from time 0 unless OnMatchStart fires again first.
        var text = JsonMapper.ToJson(new AppsFlyerAdd
                {
                    Character_Number = UserManager.instance.SelectCharacterFormation,
                    Shoot_Time = (int) (Time.time - _startTime),
                    Tracking = tracking,
                    Character_Level_sum = UserManager.instance.CharacterPower,
                    Pet_Level = UserManager.instance.PetPower,
                    Surrender_Time = (int) (100.0 * this.match.progress)
                })
            ;

        if (result == "Start")
        {
            // A Start whose id is lower than the previous Start's id is logged with the Retry
            // state. For example, a previous id of 5 followed by 3 gives Retry, while an equal id
            // keeps the current state.
            if (id < this._oldProgress)
            {
                value = GameState.Retry.ToString();
            }

            // Start entries always pass 0 for the fever flag, and only Start updates _oldProgress.
            this.match.Logs(id, value, 0, this.match.EnDegreasing, this._itemUse, result + " " + text);
            this._oldProgress = id;
        }
        else
        {
            this.match.Logs(id, value, this.match.IsFever ? 1 : 0, this.match.EnDegreasing, this._itemUse,
                result + " " + text);
        }

        // Clearing these after every call means each entry reports only what happened since the
        // last one.
        this.flick = 0;
        this.flickOfGoal = 0;
        this.rewind = 0;
        this._startTime = 0f;
        this._itemUse = null;
    }

    /// <summary>
    /// Writes the same Win entry as the level-succeeded handler, so calling both produces two
    /// entries.
    /// </summary>
    public void AddMatchLog()
    {
        this.AddLog("Win");
    }

    public void AddMatchFailedLog()
    {
        this.AddLog("Lose");
    }

    private void Match_OnLevelStart(int obj)
    {
        this.AddLog("Start");
    }

    private void Match_OnLevelSucceedEvent(int obj)
    {
        this.AddLog("Win");
    }

    private void Match_OnLevelFailedEvent(int obj)
    {
        this.AddLog("Lose");
    }

    [SerializeField]
    private Match match;

    private int flick;

    private int flickOfGoal;

    private int rewind;

    private float _startTime;

    private int _oldProgress;

    private int[] _itemUse;
}
