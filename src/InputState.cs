using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace BrainBox360Physics
{
    /// <summary>
    /// The four players' gamepads, this frame and the last.
    /// </summary>
    public class InputState
    {
        public readonly GamePadState[] CurrentGamePadStates = new GamePadState[4];
        public readonly GamePadState[] LastGamePadStates = new GamePadState[4];

        public void Update()
        {
            for (int i = 0; i < 4; i++)
            {
                LastGamePadStates[i] = CurrentGamePadStates[i];
                CurrentGamePadStates[i] = GamePad.GetState((PlayerIndex)i);
            }
        }

        /// <summary>
        /// True when the button is down now and was up in the last frame, for that player.
        /// </summary>
        public bool IsNewButtonPress(Buttons button, PlayerIndex playerIndex)
        {
            return CurrentGamePadStates[(int)playerIndex].IsButtonDown(button) &&
                   LastGamePadStates[(int)playerIndex].IsButtonUp(button);
        }

        public Vector2 LeftStickPos(PlayerIndex playerIndex)
        {
            return CurrentGamePadStates[(int)playerIndex].ThumbSticks.Left;
        }

        /// <summary>
        /// A new press of LB by any player: revise mode's show the method.
        /// </summary>
        public bool ShowMethod
        {
            get { return IsNewPressByAnyPlayer(Buttons.LeftShoulder); }
        }

        /// <summary>
        /// A new press of RB by any player: revise mode's show the answer.
        /// </summary>
        public bool ShowAnswer
        {
            get { return IsNewPressByAnyPlayer(Buttons.RightShoulder); }
        }

        bool IsNewPressByAnyPlayer(Buttons button)
        {
            for (int i = 0; i < 4; i++)
            {
                if (IsNewButtonPress(button, (PlayerIndex)i))
                    return true;
            }
            return false;
        }
    }
}
