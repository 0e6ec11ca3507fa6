// Stand-in for the match engine (namespaces SL.InGame and Athlete): the simulation that the game
// feeds with the player's kicks and that answers a step at a time. It runs in process. It starts
// the athletes where the level puts them, the ball at the feet of the first; a kick moves the ball
// from the kicker toward the kick's destination, a step at a time. A shot goes on until the ball
// leaves the pitch: a goal when it crosses the goal line (x = pitch half length) between the posts,
// else a miss. A kick to a receiver (a pass to a mate, or a feint to the kicker's own run) ends at
// the receiver, who then holds the ball and waits for the next kick. Rewind puts the match back as
// it stood before the last kick, waiting for a kick again.
using System.Collections.Generic;
using UnityEngine;

namespace Athlete
{
    public class AthleteObject
    {
        public int Id;
        public int TeamId;
        public Vector3 Position;
    }
}

namespace SL.InGame
{
    using Athlete;

    public enum EngineEvent { None, WaitInput, GoalScored, Missed }

    public class EngineInterface
    {
        public const float BallSpeed = 25f;

        readonly float pitchHalfLength, pitchHalfWidth, goalHalfWidth;
        Vector3 target, direction;
        AthleteObject receiver;
        bool moving, waiting, over;
        Vector3 savedBall;
        AthleteObject savedHolder;
        Vector3[] savedPositions;

        public readonly List<AthleteObject> Athletes = new List<AthleteObject>();
        public Vector3 Ball;
        public AthleteObject BallHolder;
        public int Frame;

        public EngineInterface(float pitchHalfLength, float pitchHalfWidth, float goalHalfWidth)
        {
            this.pitchHalfLength = pitchHalfLength;
            this.pitchHalfWidth = pitchHalfWidth;
            this.goalHalfWidth = goalHalfWidth;
        }

        public AthleteObject AddAthlete(int teamId, Vector3 position)
        {
            var athlete = new AthleteObject { Id = Athletes.Count + 1, TeamId = teamId, Position = position };
            Athletes.Add(athlete);
            if (BallHolder == null) { BallHolder = athlete; Ball = position; }
            return athlete;
        }

        /// <summary>
        /// Kicks the ball from its holder toward the destination; with a receiver the ball stops at
        /// the receiver (who runs to the destination when it is the kicker himself).
        /// </summary>
        public void Kick(Vector3 destination, int receiverId)
        {
            if (!waiting || over) return;
            savedBall = Ball;
            savedHolder = BallHolder;
            savedPositions = Athletes.ConvertAll(a => a.Position).ToArray();
            waiting = false;
            moving = true;
            receiver = Athletes.Find(a => a.Id == receiverId);
            target = new Vector3(destination.x, 0f, destination.z);
            if (receiver == BallHolder) BallHolder.Position = target;
            else if (receiver != null) target = receiver.Position;
            direction = (target - Ball).normalized;
            BallHolder = null;
        }

        /// <summary>Back to before the last kick (if there was one): the next step waits for a kick.</summary>
        public void Rewind()
        {
            if (savedPositions == null) return;
            Ball = savedBall;
            BallHolder = savedHolder;
            for (int i = 0; i < savedPositions.Length; i++) Athletes[i].Position = savedPositions[i];
            moving = waiting = over = false;
        }

        /// <summary>Moves the match on by the given seconds and says what happened.</summary>
        public EngineEvent Step(float seconds)
        {
            Frame++;
            if (over) return EngineEvent.None;
            if (!moving)
            {
                if (waiting) return EngineEvent.None;
                waiting = true;
                return EngineEvent.WaitInput;
            }
            Vector3 toTarget = target - Ball;
            float travel = BallSpeed * seconds;
            if (receiver != null && toTarget.magnitude <= travel)
            {
                Ball = target;
                moving = false;
                BallHolder = receiver;
                return EngineEvent.None;
            }
            Vector3 from = Ball;
            Ball += direction * travel;
            if (Ball.x >= pitchHalfLength && from.x < pitchHalfLength)
            {
                float crossZ = from.z + (Ball.z - from.z) * (pitchHalfLength - from.x) / (Ball.x - from.x);
                over = true;
                return Mathf.Abs(crossZ) <= goalHalfWidth ? EngineEvent.GoalScored : EngineEvent.Missed;
            }
            if (Mathf.Abs(Ball.x) > pitchHalfLength || Mathf.Abs(Ball.z) > pitchHalfWidth || direction == Vector3.zero)
            {
                over = true;
                return EngineEvent.Missed;
            }
            return EngineEvent.None;
        }
    }
}
