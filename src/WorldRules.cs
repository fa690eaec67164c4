/*
 * Holds the game's shared state as static fields, the built-in physics question bank as flat
 * string tables, and the routines that turn those tables into Question objects.
 * FillQuestionDatabase walks the tables one question type at a time and appends to allQuestions,
 * inventing whole-number values for each calculation template. CopyQuestionDatabase then derives
 * currentQuestions by shuffling a copy of allQuestions with MixList and removing switched-off
 * topics, so FillQuestionDatabase has to run first or the working list comes out empty. GetGrade
 * turns a correct/possible count into a grade from 0 to 7, and IsStorageDeviceOK blocks until the
 * storage device selector closes.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Storage;

namespace BrainBox360Physics
{
    /// <summary>
    /// Every member is static, so one copy of each value lives for the whole run and is visible to
    /// any code that can see the class. Static field initializers run in the order they are
    /// written, all together, the first time the class is touched. That first touch is when the
    /// audio cues, random avatar descriptions, renderers and animation objects below get created,
    /// so their cost and any exception they raise land on whichever access happens first.
    /// </summary>
    public class WorldRules
    {

        /// <summary>
        /// These five options are plain static fields with starting values; nothing here checks or
        /// saves them, so a value written by one screen stays until something else writes it.
        /// AsteroidDensity and WallStyle declare fields whose names equal their types, which C#
        /// allows; member access then resolves to the type or the field by context.
        /// </summary>
        public static int ScoreLimit = 10;
        public static AsteroidDensity AsteroidDensity = AsteroidDensity.Low;
        /// <summary>
        /// WallStyle starts at its Three value and the two visual switches below start on; all
        /// three are mutable in the same way as ScoreLimit.
        /// </summary>
        public static WallStyle WallStyle = WallStyle.Three;
        public static bool MotionBlur = true;
        public static bool NeonEffect = true;

        /// <summary>
        /// Eighteen board colours at indices 0 to 17. readonly only stops the array reference from
        /// being replaced; individual entries can still be overwritten by any code, and an index
        /// outside 0 to 17 throws IndexOutOfRangeException.
        /// </summary>
        public static readonly Color[] BoardColors = new[]
                                                   {
            Color.Wheat, Color.AntiqueWhite, Color.Fuchsia, Color.Lime, Color.LightSeaGreen, Color.LightGray,
            Color.Gold, Color.Aquamarine, Color.Orange, Color.LightPink, Color.Lavender, Color.OrangeRed, Color.Plum, Color.Tan, Color.YellowGreen, 
									  Color.Azure, Color.Aqua, Color.Salmon,
                                                   };

        public static FontStyle currentTileStyle;
        public static StorageDeviceManager deviceManager;

        /// <summary>
        /// Master pool of every Question built from the tables below. FillQuestionDatabase appends
        /// to it and never clears it, so a second call adds a second full set, with fresh numbers
        /// for the Calc questions. CopyQuestionDatabase reads it only through a copy, so its order
        /// and contents survive the shuffle and topic filtering.
        /// </summary>
        public static List<Question> allQuestions = new List<Question>();
        /// <summary>
        /// Working list for the current game: a shuffled, topic-filtered copy of allQuestions.
        /// CopyQuestionDatabase assigns a brand new list object here each time, so code that kept a
        /// reference to the previous list sees that old list emptied rather than refilled.
        /// </summary>
        public static List<Question> currentQuestions = new List<Question>();

        /// <summary>
        /// Set by IsStorageDeviceOK from whatever EndShowStorageDeviceSelector returns once the
        /// selector has finished; until then it holds its default value.
        /// </summary>
        public static StorageDevice storageDevice;
        public static bool storageDeviceRequested = false;
        public static StorageContainer storageContainer;
        /// <summary>
        /// Handle for the asynchronous selector started in IsStorageDeviceOK. Because it is a
        /// shared static, each call replaces it, and it keeps the most recent handle after the call
        /// returns.
        /// </summary>
        public static IAsyncResult result;

        /// <summary>
        /// Starts at 1. GameSettingsData has a field with the same name and type, but nothing here
        /// links the two, so any transfer between them is a separate assignment.
        /// </summary>
        public static int currentGameType = 1;

        /// <summary>
        /// Valid values are 0 to 3, because every per-player array below is sized for four slots.
        /// </summary>
        public static int currentActivePlayer = 0; // 0=Player1, 1=Player2, 2=Player3, 3=Player4
        public static int currentTileSet = 0;
        /// <summary>
        /// Equal to the length of the per-player arrays, which are fixed at four elements; those
        /// arrays do not grow if this value is raised.
        /// </summary>
        public static int totalPlayers = 4;
        /// <summary>
        /// Starts at 0 and is independent of alivePlayer, which starts with all four entries true;
        /// nothing in this class keeps the two in step.
        /// </summary>
        public static int totalAlivePlayers = 0;

        /// <summary>
        /// Cue handles are fetched by name through AudioManager.GetCue as part of static
        /// initialization, so the lookups happen on the first access to any WorldRules member
        /// rather than at a separately chosen point in startup. If GetCue throws for any of these
        /// names, the exception reaches that first access wrapped in a TypeInitializationException,
        /// and the class cannot be used afterwards.
        /// </summary>
        public static Cue optionsMenuBGMusic = AudioManager.GetCue("MUM_Options_Music");
        public static Cue mainMenuBGMusic = AudioManager.GetCue("MUM_Music_Menu01");
        /// <summary>
        /// questionMusic and processAnswersMusic are requested with the same cue name in two
        /// separate GetCue calls; each field keeps the handle its own call returned.
        /// </summary>
        public static Cue questionMusic = AudioManager.GetCue("GroupDrumLoops");
        public static Cue processAnswersMusic = AudioManager.GetCue("GroupDrumLoops");
        public static Cue gameOverMusic = AudioManager.GetCue("EndTheme01");

        /// <summary>
        /// debug starts off; gameWon and gameStarted below also start false until game code sets
        /// them.
        /// </summary>
        public static bool debug = false;
        public static bool gameWon = false;
        public static bool gameStarted = false;
        /// <summary>
        /// allowNewPlayers has no initializer, so like any static bool it starts false.
        /// </summary>
        public static bool allowNewPlayers;
        //Avatar Info
        public static AvatarDescription[] avatarDescription = { AvatarDescription.CreateRandom(), AvatarDescription.CreateRandom(), AvatarDescription.CreateRandom(), AvatarDescription.CreateRandom() };
        /// <summary>
        /// Each renderer is built from the description at the same index. Static initializers run
        /// top to bottom, so avatarDescription must stay declared above this line; if it were moved
        /// below, it would still be null here and indexing it would throw during type
        /// initialization.
        /// </summary>
        public static AvatarRenderer[] avatarRenderer = { new AvatarRenderer(avatarDescription[0]), new AvatarRenderer(avatarDescription[1]), new AvatarRenderer(avatarDescription[2]), new AvatarRenderer(avatarDescription[3]) };
        /// <summary>
        /// Five Viewport slots, one more than the avatar arrays hold. Viewport is a struct, so each
        /// entry starts with all of its fields zero until code assigns a real region.
        /// </summary>
        public static Viewport[] avatarViewport = new Viewport[5];
        /// <summary>
        /// One starting animation per player slot, each a different stand pose from Stand1 to
        /// Stand4, created once during type initialization and shared for the whole run.
        /// </summary>
        public static AvatarAnimation[] avatarAnimation = { new AvatarAnimation(AvatarAnimationPreset.Stand1), new AvatarAnimation(AvatarAnimationPreset.Stand2), new AvatarAnimation(AvatarAnimationPreset.Stand3), new AvatarAnimation(AvatarAnimationPreset.Stand4) };

        /// <summary>
        /// Eighteen prebuilt idle animations, in the same order as allIdlePresets, so index i in
        /// one names the same pose as index i in the other. Adding or reordering an entry in one
        /// array needs the same change in the other to keep that pairing, and both accept indices 0
        /// to 17.
        /// </summary>
        public static AvatarAnimation[] allIdleAnimations = {
            new AvatarAnimation(AvatarAnimationPreset.Stand0),
            new AvatarAnimation(AvatarAnimationPreset.Stand1),
            new AvatarAnimation(AvatarAnimationPreset.Stand2),
            new AvatarAnimation(AvatarAnimationPreset.Stand3),
            new AvatarAnimation(AvatarAnimationPreset.Stand4),
            new AvatarAnimation(AvatarAnimationPreset.Stand5),
            new AvatarAnimation(AvatarAnimationPreset.Stand6),
            new AvatarAnimation(AvatarAnimationPreset.Stand7),
            new AvatarAnimation(AvatarAnimationPreset.FemaleIdleCheckNails),
            new AvatarAnimation(AvatarAnimationPreset.MaleIdleCheckHand),
            new AvatarAnimation(AvatarAnimationPreset.FemaleIdleFixShoe),
            new AvatarAnimation(AvatarAnimationPreset.FemaleIdleLookAround),
            new AvatarAnimation(AvatarAnimationPreset.FemaleIdleShiftWeight),
            new AvatarAnimation(AvatarAnimationPreset.FemaleYawn),
            new AvatarAnimation(AvatarAnimationPreset.MaleYawn),
            new AvatarAnimation(AvatarAnimationPreset.MaleIdleLookAround),
            new AvatarAnimation(AvatarAnimationPreset.MaleIdleShiftWeight),
            new AvatarAnimation(AvatarAnimationPreset.MaleIdleStretch)
        };

        /// <summary>
        /// Preset values matching allIdleAnimations entry for entry, for code that needs the enum
        /// value rather than an AvatarAnimation instance; Stand0 to Stand7 fill indices 0 to 7 and
        /// the named idles fill 8 to 17.
        /// </summary>
        public static AvatarAnimationPreset[] allIdlePresets = {
            AvatarAnimationPreset.Stand0,
            AvatarAnimationPreset.Stand1,
            AvatarAnimationPreset.Stand2,
            AvatarAnimationPreset.Stand3,
            AvatarAnimationPreset.Stand4,
            AvatarAnimationPreset.Stand5,
            AvatarAnimationPreset.Stand6,
            AvatarAnimationPreset.Stand7,
            AvatarAnimationPreset.FemaleIdleCheckNails,
            AvatarAnimationPreset.MaleIdleCheckHand,
            AvatarAnimationPreset.FemaleIdleFixShoe,
            AvatarAnimationPreset.FemaleIdleLookAround,
            AvatarAnimationPreset.FemaleIdleShiftWeight,
            AvatarAnimationPreset.FemaleYawn,
            AvatarAnimationPreset.MaleYawn,
            AvatarAnimationPreset.MaleIdleLookAround,
            AvatarAnimationPreset.MaleIdleShiftWeight,
            AvatarAnimationPreset.MaleIdleStretch
        };

        /// <summary>
        /// Six happy animations at indices 0 to 5; Wave appears at both index 1 and index 5, so a
        /// uniformly random index lands on Wave with probability 2/6 instead of 1/6.
        /// </summary>
        public static AvatarAnimation[] allHappyAnimations = {
            new AvatarAnimation(AvatarAnimationPreset.Celebrate),
            new AvatarAnimation(AvatarAnimationPreset.Wave),
            new AvatarAnimation(AvatarAnimationPreset.Clap),
            new AvatarAnimation(AvatarAnimationPreset.FemaleLaugh),
            new AvatarAnimation(AvatarAnimationPreset.MaleLaugh),
            new AvatarAnimation(AvatarAnimationPreset.Wave)
        };

        /// <summary>
        /// Six happy presets at indices 0 to 5; the first five line up with allHappyAnimations
        /// position for position.
        /// </summary>
        public static AvatarAnimationPreset[] allHappyPresets = {
            AvatarAnimationPreset.Celebrate,
            AvatarAnimationPreset.Wave,
            AvatarAnimationPreset.Clap,
            AvatarAnimationPreset.FemaleLaugh,
            AvatarAnimationPreset.MaleLaugh,
            AvatarAnimationPreset.FemaleIdleLookAround
        };

        /// <summary>
        /// Eight sad animations, the four female variants first and the four male variants second,
        /// in the same order as allSadPresets so the two can be paired by index.
        /// </summary>
        public static AvatarAnimation[] allSadAnimations = {
            new AvatarAnimation(AvatarAnimationPreset.FemaleAngry),
            new AvatarAnimation(AvatarAnimationPreset.FemaleConfused),
            new AvatarAnimation(AvatarAnimationPreset.FemaleCry),
            new AvatarAnimation(AvatarAnimationPreset.FemaleShocked),
            new AvatarAnimation(AvatarAnimationPreset.MaleAngry),
            new AvatarAnimation(AvatarAnimationPreset.MaleConfused),
            new AvatarAnimation(AvatarAnimationPreset.MaleCry),
            new AvatarAnimation(AvatarAnimationPreset.MaleSurprised)
        };

        /// <summary>
        /// Preset values for the eight sad animations, entry for entry with allSadAnimations,
        /// indices 0 to 7.
        /// </summary>
        public static AvatarAnimationPreset[] allSadPresets = {
            AvatarAnimationPreset.FemaleAngry,
            AvatarAnimationPreset.FemaleConfused,
            AvatarAnimationPreset.FemaleCry,
            AvatarAnimationPreset.FemaleShocked,
            AvatarAnimationPreset.MaleAngry,
            AvatarAnimationPreset.MaleConfused,
            AvatarAnimationPreset.MaleCry,
            AvatarAnimationPreset.MaleSurprised
        };

        /// <summary>
        /// activePlayer and readyPlayer start all false, the default for a new bool array; each
        /// index is a player slot from 0 to 3.
        /// </summary>
        public static bool[] activePlayer = new bool[4];
        public static bool[] readyPlayer = new bool[4];
        /// <summary>
        /// Unlike activePlayer, every slot starts alive, so a player slot that never joined still
        /// reads as alive until something clears its flag.
        /// </summary>
        public static bool[] alivePlayer = { true, true, true, true };
        /// <summary>
        /// The score and result arrays here start at zero for all four slots. GetGrade returns a
        /// grade from 0 to 7 but does not write into playerGrade or playerPercent itself; storing a
        /// result there is a separate assignment.
        /// </summary>
        public static int[] playerTotalMarks = new int[4];
        public static int[] playerTotalScore = new int[4];
        public static int[] playerQuestionScore = new int[4];
        public static int[] playerScore = new int[4];
        public static int[] playerPercent = new int[4];
        public static int[] playerGrade = new int[4];
        /// <summary>
        /// Starting question time of 15, held as a double; GameSettingsData.questionTime has the
        /// same type, while maxquestionTime further down is an int of 30.
        /// </summary>
        public static double questionTime = 15;
        /// <summary>
        /// Response time per player slot, 0.0 until set.
        /// </summary>
        public static double[] playerResponseTime = new double[4];
        /// <summary>
        /// Responses start as empty strings rather than null, so string operations on a slot that
        /// has not answered yet work instead of throwing NullReferenceException.
        /// </summary>
        public static string[] playerResponse = { "", "", "", "" };
        /// <summary>
        /// Starts as an empty string in the same way as playerResponse, so it can be compared or
        /// displayed before any question has been marked.
        /// </summary>
        public static string lastCorrectAnswer = "";
        /// <summary>
        /// Per-slot answered flags, all false at start.
        /// </summary>
        public static bool[] playerResponded = new bool[4];

        /// <summary>
        /// Each of the four slots starts with 9 lives; the array is not reset here between games,
        /// so a new game needs these values written back.
        /// </summary>
        public static int[] hangmanLife = { 9, 9, 9, 9 };
        
		/// <summary>
		/// Every slot starts at -1, which is not a valid index into the ten-entry icon arrays
		/// (iconHangmanValue, iconPointFactor, iconCharacter, iconDescription); indexing one of
		/// them with it throws IndexOutOfRangeException, so a lookup has to check for -1 first.
		/// </summary>
		public static int[] featureIcon = { -1, -1, -1, -1 };

        /// <summary>
        /// Player colours by slot: slot 0 LawnGreen, slot 1 Red, slot 2 CornflowerBlue, slot 3
        /// Yellow.
        /// </summary>
        public static Color[] colorOfPlayer = { Color.LawnGreen, Color.Red, Color.CornflowerBlue, Color.Yellow };
        /// <summary>
        /// Starts as White, which is not one of the eighteen BoardColors entries.
        /// </summary>
        public static Color currentBoardColor = Color.White;
        public static bool themedBacks = false;
        /// <summary>
        /// faceDown and reviseMode share names and types with fields of GameSettingsData; the
        /// values are not linked, so each copy changes only when it is assigned.
        /// </summary>
        public static bool faceDown = true;
        public static bool reviseMode = false;

		public static bool splashScreen = true;

        /// <summary>
        /// One flag per question topic, all on at start. CopyQuestionDatabase reads them, and each
        /// flag corresponds to exactly one qTopic string from "Density" to "WavesSoundLight".
        /// Turning a flag off removes that topic's questions the next time the working list is
        /// built, not from the list already in use.
        /// </summary>
        public static bool densityTopic = true;
        public static bool electricityTopic = true;
        public static bool energyTopic = true;
        public static bool heatTopic = true;
        public static bool magnetismTopic = true;
        public static bool momentsTopic = true;
        public static bool motionTopic = true;
        public static bool pressureTopic = true;
        public static bool spaceTopic = true;
        public static bool wavesSoundLightTopic = true;

        /// <summary>
        /// No initializer, so every field starts at its default (false, 0 or 0.0) until a value is
        /// assigned.
        /// </summary>
        public static GameSettingsData gameSettings;

        /// <summary>
        /// Eight high score slots, built through the HighScoreData constructor so its arrays exist;
        /// default(HighScoreData) would leave every array null and Count at 0.
        /// </summary>
        public static HighScoreData highScores = new HighScoreData(8);

        #region Data Structure

        /// <summary>
        /// Parallel arrays indexed by slot: entry i of PlayerName, Score, TotalCorrect and
        /// TotalQuestions together describe one score. Because this is a struct holding array
        /// references, copying a HighScoreData copies only the references, so both copies share and
        /// edit the same arrays.
        /// </summary>
        [Serializable()]
        public struct HighScoreData
        {
            /// <summary>
            /// Name entries start null until written; the int arrays below start at 0.
            /// </summary>
            public string[] PlayerName;
            public int[] Score;
            public int[] TotalCorrect;
            public int[] TotalQuestions;
            /// <summary>
            /// Set to the array length by the constructor but stored separately, so it does not
            /// follow the arrays if they are replaced with arrays of another size.
            /// </summary>
            public int Count;

            /// <summary>
            /// Constructor.
            /// </summary>
            public HighScoreData(int count)
            {
                // All four arrays get the same length, count. A count of 0 gives empty arrays, and
                // a negative count throws OverflowException from the array allocation before Count
                // is set.
                PlayerName = new string[count];
                Score = new int[count];
                TotalCorrect = new int[count];
                TotalQuestions = new int[count];
                Count = count;
            }
        }

        /// <summary>
        /// Plain serializable bundle of settings. Its fields share names and types with static
        /// fields of WorldRules (faceDown, navAssist, letterMatching, reviseMode, currentGameType,
        /// rounds, roundOneQuestions, questionTime), but nothing links them, so saving or loading
        /// settings means copying each one across.
        /// </summary>
        [Serializable()]
        public struct GameSettingsData
        {
            public bool faceDown;
            public bool navAssist;
            public bool letterMatching;
            public bool reviseMode;
            public int currentGameType;
            public int rounds;
            public int roundOneQuestions;
            /// <summary>
            /// A double here, matching the static questionTime; maxquestionTime, by contrast, is an
            /// int.
            /// </summary>
            public double questionTime;
        }

        #endregion

        /// <summary>
        /// Request and phase flags, all false at start; getNewQuestionType pairs with
        /// getNewQuestion and starts at QuestionType.EQ.
        /// </summary>
        public static bool getNewRound = false;
        public static bool getNewQuestion = false;
        public static bool markingTime = false;
        public static QuestionType getNewQuestionType = QuestionType.EQ;

        /// <summary>
        /// activeMarking and activeQuestion both start false, alongside markingTime above.
        /// </summary>
        public static bool activeMarking = false;
        public static bool activeQuestion = false;

        /// <summary>
        /// Starts false like the other flags; nothing in this class sets it.
        /// </summary>
        public static bool killGameplayScreen = false;

        // Settings declarations
        public static int rounds = 1;
        /// <summary>
        /// navAssist and letterMatching have counterparts of the same name in GameSettingsData, as
        /// do rounds, roundOneQuestions and questionTime.
        /// </summary>
        public static bool navAssist = true;
        public static bool letterMatching = false;
        // On Screen Stuff
        public static int remainingRounds = 0;
        public static int pairsToFind = 1;
        /// <summary>
        /// roundOneQuestions starts at 14; maxRounds and maxquestionTime are 9 and 30, and nothing
        /// in this class clamps rounds or questionTime to those values.
        /// </summary>
        public static int roundOneQuestions = 14;
        public static int maxRounds = 9;
        public static int maxquestionTime = 30;

        /// <summary>
        /// Both counters start at 0 and are not changed anywhere in this class.
        /// </summary>
        public static int questionNumber = 0;
        public static int questionOrder = 0;


        // Messages
        public static string gameWonMessage = "";
        /// <summary>
        /// Message colours start White next to empty message text, so a message shown before being
        /// set draws nothing in white.
        /// </summary>
        public static Color gameWonMessageColor = Color.White;
        public static string matchWonMessage = "";
        public static Color matchWonMessageColor = Color.White;

        // Descriptions
        public static string[] gameTypes = { "Just Pairs", "Hangman Mode", "Random Mode", "Both Modes" };
		/// <summary>
		/// Ten values, one per icon index from 0 to 9, the same length as iconPointFactor,
		/// iconCharacter and iconDescription, so one index reads a consistent entry from all four
		/// arrays.
		/// </summary>
		public static int[] iconHangmanValue = new int[] { 1, -1, -2, -5, 10, 0, 3, 3, 2, 5 };
		/// <summary>
		/// Float factors for the same ten icon indices, ranging from -0.3 at index 9 to 0.2 at
		/// index 6, with index 5 exactly 0.
		/// </summary>
		public static float[] iconPointFactor = new float[] { 0.1f, -0.1f, -0.2f, -0.1f, -0.1f, 0, 0.2f, 0.1f, 0.1f, -0.3f };

        /// <summary>
        /// Fixed help text; iconDescription below supplies the per-label detail.
        /// </summary>
        public static string iconExplanation = "These are the types of question contained in the quizzes! Select a label to find out more.";

        public static string gameplayExplanation = "Want to improve your Physics Grades or just show how smart you are?  Well here is a Learning Quiz for Physics. The game is colour coded for the Big Button Controllers! Note: Revise Mode requires the use of RB and LB on the Normal Controller (to reveal the solution)!";
        /// <summary>
        /// A one-element array holding a sample question string, so index 0 is its only valid
        /// entry.
        /// </summary>
        public static string[] testQuestion = { "If the pressure in a room is 100000 N/m² then how much force is exerted on an area of 0.5m²?" }; 

        public static string hangmanExplanation = "In Hangman Mode you get the familiar Hangman character and the character gains a body part each time you get a question wrong.  The full game contains thousands of questions from topics across the Physics 'spectrum' so get busy making yourself into the next Einstein!";
        
        /// <summary>
        /// Entry i is the digit string for i, so iconCharacter[3] is "3".
        /// </summary>
        public static string[] iconCharacter = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9" };
        /// <summary>
        /// Ten descriptions in icon index order; the inline labels tag the first seven, which run
        /// EQ, MC, TF, Term, Calc, Unit, Mix, and the last three hold the text "Unused".
        /// </summary>
        public static string[] iconDescription = { 
            // EQ
            "Equation work is the main area where Physics grades slip!  These questions are all about picking the correct equation for the situation described.",
            // MC
            "Multiple Choice questions about the chosen topic.  Use A B X Y to select from the 4 presented options!",
                // TF
                "True False is a standard way of eliminating those errors in your fact database.  Common misconceptions get ironed out by this type of question.",
                // Term
                "A Term in Physics is described and 16 possible answers are presented!  This helps to familiarise you with the spelling and definition of over 100 physics terms!",
                // Calc
                "A Calculation is required and each player gets control of a little keypad to enter their answer.  The answers are all simple 1 or 2 digit numbers.",
                // Unit
                "No point getting a calculation right if you don't know what Units the answer is measured in!  Here we ask you to chose the correct Unit for the situation described.",
                // Mix
                "A Random selection from the previous options.  Momma says Physics is like a box of chocolates....",
                "Unused",
                "Unused",
                "Unused"
        };

        /// <summary>
        /// Twenty-three names indexed by tileset number: fourteen named entries at indices 0 to 13
        /// and nine empty strings at 14 to 22.
        /// </summary>
        public static string[] tilesetNames = new string[] {
"Symbols1",
"Symbols2",
"Symbols3",
"Rep-1",
"Bite-Me",
"Flags",
"Animal A-Z",
"Trains",
"Flight",
"Rep-2",
"Sea Life",
"Hairoes",
"Avatars",
"Sports",
"",
"",
"",
"",
"",
"",
"",
"",
""
};

        /// <summary>
        /// Nineteen flags, indices 0 to 18, true only at 5, 6, 7 and 14; reading index 19 or higher
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static bool[] tilesetLetterMatch = new bool[]{
false,
false,
false,
false,
false,
true,
true,
true,
false,
false,
false,
false,
false,
false,
true,
false,
false,
false,
false
};
        /// <summary>
        /// Eleven phrases; the last two are empty strings, so a uniform random pick over the whole
        /// array returns an empty phrase 2 times in 11.
        /// </summary>
        public static string[] randomPhrases = new string[] { "Keep at it!", "Even Einstein forgot stuff!", "Newton had some crazy ideas too!", "Make everything as simple as possible!", "Success only comes after hard work!", "You are getting better...aren't you?", "Stupid is as stupid does!", "Careful! A genius and his braincells are easily parted..", "There are many ways to answer but only one is correct!", "", "" };
		/// <summary>
		/// Ten phrases, none of them empty, indices 0 to 9.
		/// </summary>
		public static string[] noAnswerPhrases = new string[] { "(Did Not Answer)", "Even Einstein forgot stuff!", "The buttons...doh!", "You need some learnin' kid!", "Are you still with us?", "Stupid is as stupid does...", "Press the buttons dummy!", "If you snooze you lose!", "(No Answer!)", "(Nil Press!)" };

        /// <summary>
        /// Tile names for every tileset, flattened into one array with one row per tileset from 0
        /// to 14. Rows that carry names list 26 entries in A to Z order followed by ten empty
        /// strings, 36 slots in all, so with that width tile n of tileset t sits at index t*36 + n;
        /// tile 2 of tileset 4 is index 146, "Carrots". Rows for tilesets without names are empty
        /// strings throughout.
        /// </summary>
        public static string[] tileObjectNames = new string[] {
/*Tileset 0 Symbols 1*/  "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z", "", "", "", "", "", "", "", "", "", "",
/*Tileset 1 Symbols 2*/  "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
/*Tileset 2 Symbols 3*/  "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
/*Tileset 3 Rep-1*/      "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
/*Tileset 4 Bite-Me*/    "Apple", "Bagels", "Carrots", "Dates", "Eggs", "Fish", "Garlic", "Honey", "Ice Cream", "Jelly Beans", "Kiwi", "Lemon", "Mushrooms", "Noodles", "Orange", "Pepper", "Quiche", "Rice", "Strawberry", "Tomatoes", "Ugli Fruit", "Vol au Vents", "Walnut", "Xigua", "Yams", "Zuchini", "", "", "", "", "", "", "", "", "", "",
/*Tileset 5 Flags*/      "Australia", "Bahamas", "Canada", "Denmark", "England", "France", "Germany", "Hungary", "Ireland", "Japan", "Kenya", "Lithuania", "Mexico", "Northern Ireland", "Oman", "Paraguay", "Qatar", "Russia", "Scotland", "Turkey", "U.S.A.", "Venezuela", "Wales", "X-Land", "Yemen", "Zambia", "", "", "", "", "", "", "", "", "", "",
/*Tileset 6 Animal A-Z*/ "Aardvaark", "Bear", "Cat", "Dog", "Elephant", "Fish", "Giraffe", "Horse", "Iguana", "Jellyfish", "Kangaroo", "Llama", "Mamoth", "Newt", "Ostrich", "Penguin", "Quagga", "Rhino", "Snake", "Tiger", "Urchin", "Velociraptor", "Whale", "Xylophonix", "Yak", "Zebra", "", "", "", "", "", "", "", "", "", "",
/*Tileset 7 Trains*/     "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
/*Tileset 8 Flight*/     "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
/*Tileset 9 Rep-2*/      "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
/*Tileset 10 Sea Life*/  "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
/*Tileset 11 Hairoes*/   "Muuuuuttttooon Chooooops", "Old Burnside", "Young Burnside", "I'm Tall.... Really!", "More Tea Vicar!", "Offical Mutton Chops", "Don't comb it over....Please!", "Arthur always had 3 Shredded Wheat in the morning.....He ate 2 of them!", "Please Stop!", "Only a parachute creates more air resistance!", "Just let your soooooul gloooow!", "Today on the open university we'll be talking about differential calculus!", "You've got something on your face mate!", "My smile was just never big enough!", "Hurry up and invent Rock!", "Did somebody say Differential Calculus?", "I shall tell you about ze' twin paradox once I have found my hamster....", "Bring back 80's rock metal hair!", "I only eat ze' hairy food!", "You know....It's Ruud to stare!", "I can't see the ball anymore!", "I would love it if we beat them.....", "My neck is sooooo sore!", "I can laugh about it now!", "Streaking up the wing....It's frau Blucher!", "I've been searching for that mop...there's a spillage in aisle 14!", "", "", "", "", "", "", "", "", "", "",
/*Tileset 12 Avatars*/   "You're only after me lucky charms!", "Dan the 4th", "Sir..Yes..Sir!", "George", "Alan", "Bobby", "Diego", "Tony", "Anthony", "Henrietta", "Viv", "Goths Forever", "Bride Of Frankie", "Ratchett", "Latifa", "Lucy", "Boo", "Queen of the slopes", "Mrs Dan the 4th", "Liz to my friends", "Charlie", "Just call me Sam.....you insult my family with your awful attempt to say my name!", "Roberto", "Hey ladies...my name is Luca and my yacht has a second floor!", "I am Mazinga.....greetings from my people to yours.", "My name is KOKO...I'm a bit loco", "", "", "", "", "", "", "", "", "", "",
/*Tileset 13 Sports*/    "Archery", "Boxing", "Cricket", "Darts", "Equestrian", "Football (Just accept it... it's called football!)", "Golf", "Hockey", "Ice Hockey", "Jetskiing", "Kendo", "Lacrosse", "Motocross", "Netball", "Orienteering", "Pool", "Quoits", "Rugby", "Swimming", "Tennis", "Unicycling", "Volleyball", "Weightlifting", "X-Games", "YoYo Spinning", "Zorbing", "", "", "", "", "", "", "", "", "", "",
/*Tileset 14*/           "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", ""
    };

        #region Question Database

        /// <summary>
        /// Multiple choice bank, seven strings per row: question text, correct answer, three wrong
        /// answers, topic, image name. FillQuestionDatabase reads it in steps of seven, so a row
        /// must have exactly seven strings; a short row shifts every later row's columns. The topic
        /// must match a CopyQuestionDatabase name exactly or no topic switch removes it. For
        /// example the orbital-path row yields answer "Elliptical", wrong answers "Circular",
        /// "Spherical", "Square", topic "Space", image "Jupiter".
        /// </summary>
        public static string[] mcQuestion = { "What property of the wave is the quantity 'h' in the diagram?", "Amplitude", "Frequency", "Wavelength", "Speed", "WavesSoundLight", "Topic",
                                              "What property of the wave is the quantity 'd' in the diagram?", "Wavelength", "Frequency", "Amplitude", "Speed", "WavesSoundLight", "Topic",
                                              "Which of the following wave effects causes an echo to be heard?", "Reflection", "Refraction", "Diffraction", "Interference", "WavesSoundLight", "Topic",
                                              "Which of the following is a mechanical wave?", "Ultrasound", "Light", "Gamma Rays", "Infra Red", "WavesSoundLight", "Topic",
                                              "Which of the following is not part of the electromagnetic spectrum of waves?", "Ultrasound Waves", "Visible Light", "Microwaves", "Radio Waves", "WavesSoundLight", "Topic",
                                              "Sound is an example of...", "A Longitudinal Mechanical Wave", "A Longitudinal Electromagnetic Wave", "A Transverse Mechanical Wave", "A Transverse Electromagnetic Wave", "WavesSoundLight", "Loudspeaker",
                                              "Light is an example of...", "A Transverse Electromagnetic Wave", "A Longitudinal Electromagnetic Wave", "A Transverse Mechanical Wave", "A Longitudinal Mechanical Wave", "WavesSoundLight", "FibreOptic",
                                              "A single colour of light must be used with high speed data transfer because white light would be...", "Dispersed", "Reflected", "Leaked", "Blocked", "WavesSoundLight", "FibreOptic",
                                              "The Fibre Optic cable relies on which principle?", "Total Internal Reflection", "The Principle of Moments", "Superposition", "Dispersion", "WavesSoundLight", "FibreOptic",
                                              "What shape is the orbital path of a planet?", "Elliptical", "Circular", "Spherical", "Square", "Space", "Jupiter",
                                              "What would happen to the weight of an object if it was moved away from the earth?", "It would decrease", "It would increase", "It would vanish", "It would stay the same", "Space", "Topic",
                                              "Which planet is the largest in the Solar System?", "Jupiter", "The Sun", "Neptune", "Uranus", "Space", "Topic",
                                              "Tides are caused by ...", "The Moon", "The Sun", "Waves", "Storms", "Space", "Topic",
                                              "The moon pulls on the Earth, causing the ocean to bulge and cause...", "Tides", "Waves", "Tsunami", "Storms", "Space", "Earth",
                                              "When the northern hemisphere is tilted away from the sun, the southern hemisphere will have days that are ...", "Longer", "Shorter", "Darker", "Colder", "Space", "Earth",
                                              "When the northern hemisphere is tilted towards the sun, the southern hemisphere will have days that are ...", "Shorter", "Longer", "Brighter", "Warmer", "Space", "Earth",
                                              "When the northern hemisphere is tilted away from the sun, the southern hemisphere will be experiencing what season?", "Summer", "Winter", "Spring", "Autumn", "Space", "Earth",
                                              "When the northern hemisphere is tilted towards the sun, the southern hemisphere will be experiencing what season?", "Winter", "Summer", "Spring", "Autumn", "Space", "Earth",
                                              "Which planet is smaller than earth?", "Mercury", "Neptune", "Jupiter", "Saturn", "Space", "Earth",
                                              "Saturn is an example of what?", "A Gas Giant", "An Inner Planet", "An Asteroid", "A White Dwarf", "Space", "Saturn",
                                              "Saturn is an example of what?", "A Gas Giant", "An Inner Planet", "An Asteroid", "A Comet", "Space", "Saturn",
                                              "What object could not be picked up by the electromagnet?", "An Aluminium Can", "A Steel Ball-Bearing", "An Iron Nail", "A Bar Magnet", "Magnetism", "Electromagnet",
                                              "What material is suitable for the core of the electromagnet?", "Iron", "Steel", "Copper", "Aluminium", "Magnetism", "Electromagnet",
                                              "What can be found at X of the Electromagnet?", "A North pole", "A South Pole", "A Positive Charge", "A Negative Charge", "Magnetism", "Electromagnet",
                                              "What can be found at Y of the Electromagnet?", "A South pole", "A North Pole", "A Positive Charge", "A Negative Charge", "Magnetism", "Electromagnet",
                                              "What can be found at Y of the bar magnet?", "A North pole", "A South Pole", "A Positive Charge", "A Negative Charge", "Magnetism", "BarMagnet",
                                              "What can be found at X of the bar magnet?", "A South pole", "A North Pole", "A Positive Charge", "A Negative Charge", "Magnetism", "BarMagnet",
                                              "Vacuum flasks have double glass walls with a vacuum between them.  What types of heat transfer are stopped by the vacuum?", "Conduction and Convection", "Conduction and Radiation", "Radiation and Convection", "Conduction and Evaporation", "Heat", "VacuumFlasks",
                                              "Vacuum flasks have double glass walls with a vacuum between them.  What type of heat transfer is not stopped by the vacuum?", "Heat Radiation", "Conduction", "Convection", "Evaporation", "Heat", "VacuumFlasks",
                                              "Double Glazing uses two panes of glass but what makes it a good insulator?", "The air between them is an insulator", "They reflect heat radiation", "Glass is a perfect insulator", "They block the cold", "Heat", "DoubleGlazing",
                                              "Loft Insulation, fur, feathers and clothes all work by doing what?", "Trapping Air", "Reflecting Heat", "Conducting Heat", "Stopping Cold", "Heat", "LoftInsulation",
                                              "If the house owner is trying to reduce heat loss through escaping warm air they should consider..", "Draught Excluders", "Double Glazing", "Carpet Underlay", "Loft Insulation", "Heat", "HeatLossHouse",
                                              "If the house owner is trying to reduce heat loss through the Roof they should consider...", "Loft Insulation", "Double Glazing", "Draught Excluders", "Cavity Insulation", "Heat", "HeatLossHouse",
                                              "If the house owner is trying to reduce heat loss through the Windows they should consider...", "Double Glazing", "Carpet Underlay", "Draught Excluders", "Loft Insulation", "Heat", "HeatLossHouse",
                                              "If the house owner is trying to reduce heat loss through the Floors they should consider...", "Carpet Underlay", "Double Glazing", "Draught Excluders", "Loft Insulation", "Heat", "Topic",
                                              "If the house owner is trying to reduce heat loss through the Walls they should consider...", "Cavity Insulation", "Double Glazing", "Draught Excluders", "Loft Insulation", "Heat", "HeatLossHouse",
                                              "Which energy category does not apply to solar energy?", "Elastic Potential", "Heat", "Light", "Electrical", "Energy", "SolarCell",
                                              "Which category applies to solar cells?", "Renewable", "Fossil Fuels", "Non-Renewable", "Biomass", "Energy", "SolarCell",
                                              "The picture shows two types of solar panels.  One set convert light to electricity.  What type of energy does the other set absorb?", "Heat", "Electrical", "Chemical", "Kinetic", "Energy", "SolarCell",
                                              "The picture shows two types of solar panels.  One set are solar heat panels.  What type of energy does the other set produce?", "Electrical", "Heat", "Chemical", "Kinetic", "Energy", "SolarCell",
                                              "The picture shows two types of solar panels.  One set heat water.  What type of energy do the other panels absorb?", "Light", "Sound", "Electrical", "Kinetic", "Energy", "SolarCell",
                                              "If the drill takes in 100J of electricity and produces 15J of heat and 10J of sound then what is its efficiency?", "75%", "10%", "25%", "85%", "Energy", "Drill",
                                              "If the drill takes in 100J of electricity and produces 10J of heat and 10J of sound then what is its efficiency?", "80%", "10%", "20%", "90%", "Energy", "Drill",
                                              "Which of the following energy types does the drill produce as waste energy?", "Heat", "Kinetic", "Chemical", "Elastic Potential", "Energy", "Drill",
                                              "Which of the following energy types does the drill produce as its useful output?", "Kinetic", "Chemical", "Gravitational Potential", "Elastic Potential", "Energy", "Drill",
                                              "What type of output energy does the drill not produce?",  "Nuclear", "Heat", "Sound", "Kinetic", "Energy", "Drill",
                                              "What type of input energy does the drill require?", "Electrical", "Kinetic", "Heat", "Sound", "Energy", "Drill",
                                              "The graph shows speed vs. time for part of a car journey.  What was the acceleration during phase B of the jourey?", "0 m/s²", "0 m/s", "30 m/s²", "15 m/s²", "Motion", "SpeedTimeGraph",
                                              "The graph shows speed vs. time for part of a car journey.  What was the acceleration during phase A of the jourey?", "3 m/s²", "3 m/s", "30 m/s²", "15 m/s²", "Motion", "SpeedTimeGraph",
                                              "The graph shows speed vs. time for part of a car journey.  How far did the car move during phase B of the jourey?", "300 m", "600 m", "30 m", "15 m", "Motion", "SpeedTimeGraph",
                                              "The graph shows speed vs. time for part of a car journey.  How far did the car move during phase A of the jourey?", "150 m", "300 m", "30 m", "15 m", "Motion", "SpeedTimeGraph",
                                              "The graph shows distance vs. time for part of a car journey.  How far did the car move during phase B of the jourey?",  "0 m", "60 m", "1.5 m", "600 m", "Motion", "DistTimeGraph",
                                              "The graph shows distance vs. time for part of a car journey.  How far did the car move during phase A of the jourey?",  "30 m", "15 m", "3 m", "150 m", "Motion", "DistTimeGraph",
                                              "The graph shows distance vs. time for part of a car journey.  How fast is the car moving during phase B of the jourey?", "0 m/s", "1.5 m/s", "3 m/s", "30 m/s", "Motion", "DistTimeGraph",
                                              "The graph shows distance vs. time for part of a car journey.  How fast is the car moving during phase A of the jourey?", "3 m/s", "15 m/s", "3 s/m", "30 m/s", "Motion", "DistTimeGraph",
                                              "Name the particle inside an atom that has a negative charge.", "Electron", "Neutron", "Proton", "Megatron", "Electricity", "Atom",
                                              "Name the particle inside an atom that is responsible for conduction of Electricity in metals.", "Electron", "Neutron", "Proton", "Megatron", "Electricity", "Atom",
                                              "Name the particle inside an atom that has a positive charge.", "Proton", "Electron", "Neutron", "Megatron", "Electricity", "Atom",
                                              "We can work out the atomic number of an atom by counting the...", "Protons", "Nucleons", "Neutrons", "Megatrons", "Electricity", "Atom",
                                              "Name the particle inside an atom that has no electrical charge.", "Neutron", "Electron", "Proton", "Megatron", "Electricity", "Atom",
                                              "When we bring a positive charge near another positive charge they will...", "Repel", "Attract", "Do Nothing", "Get Married", "Electricity", "Topic",
                                              "When we bring a negative charge near another negative charge they will...", "Repel", "Attract", "Do Nothing", "Get Married", "Electricity", "Topic",
                                              "When we bring a positive charge near another negative charge they will...", "Attract", "Repel", "Do Nothing", "Get Married", "Electricity", "Topic",
                                              "A device whose sole function is to slow current is called a...", "Resistor", "Capacitor", "Bulb", "Motor", "Electricity", "Topic",
                                              "Name the device in the diagram.", "Variable Resistor", "Variable Capacitor", "Variable Power Supply", "Thermistor", "Electricity", "Rheostat",
                                              "What is the component marked X in the circuit?", "Variable Resistor", "Variable Capacitor", "Resistance Meter", "Thermistor", "Electricity", "OhmsLawCircuit",
                                              "What property do metals have that makes them good conductors of electricity?", "Free Electrons", "High melting point", "Shiny surface", "Free Protons", "Electricity", "Topic",
                                              "Which of the following is the best conductor of electricity?", "Copper", "Zinc", "Steel", "Lead", "Electricity", "Topic",
                                              "Which of the following is the worst conductor of electricity?", "Rubber", "Zinc", "Steel", "Lead", "Electricity", "Topic",
                                              "Which of the following is the best electrical insulator?", "Glass", "Zinc", "Steel", "Lead", "Electricity", "Topic",
                                              "If the Voltmeter reads 4V and the Ammeter reads 0.04A then what is the value of the Resistor R?", "100 Ohms", "0.001 Ohms", "0.16 Ohms", "100 Volts", "Electricity", "OhmsLawCircuit",
                                              "The device marked A measures the ...?", "Current", "Potential Difference", "Resistance", "Voltage", "Electricity", "OhmsLawCircuit",
                                              "The device marked V measures the ...?", "Potential Difference", "Current", "Resistance", "Charge", "Electricity", "OhmsLawCircuit",
                                              "What do we need to do if we want to find the resistance R?", "voltage / current", "current x voltage", "current + voltage", "current - voltage", "Electricity", "OhmsLawCircuit",
                                              "Why do the non-mixing liquids sort themselves into the order shown in the picture?", "Less dense liquids float", "More dense liquids float", "The order is random.", "They form a queue", "Density", "Topic",
                                              "If the cylinder in the diagram has a density of 8g/cm³ and we cut it in half then each half will have a density of?", "8 g/cm³", "4 g/cm³", "16 g/cm³", "8 kg/m³", "Density", "Cylinder",
                                              "If the cylinder in the diagram has a density of 600kg/m³ and we cut it in half then each half will have a density of?", "600 kg/m³", "1200 kg/m³", "300 kg/m³", "600 g/cm³", "Density", "Cylinder",
                                              "If the cylinder in the diagram has a mass of 1000g and a volume of 200cm³ then what is its density?", "5 g/cm³", "5 kg/m³", "5 N/m²", "5 N/cm²", "Density", "Cylinder",
                                              "If the cylinder in the diagram has a mass of 800g and a volume of 200cm³ then what is its density?", "4 g/cm³", "4 kg/m³", "0.25 g/cm²", "4 N/cm²", "Density", "Cylinder",
                                              "If the cylinder in the diagram has a mass of 500g and a volume of 200cm³ then what is its density?", "2.5 g/cm³", "2.5 kg/m³", "2.5 N/m²", "0.4 g/cm³", "Density", "Cylinder",
                                              "If the cylinder in the diagram has a mass of 20kg and a volume of 0.01 m³ then what is its density?", "2000 kg/m³", "2000 g/cm³", "0.0005 kg/m³", "2000 kg/m²", "Density", "Cylinder",
                                              "If the cylinder in the diagram has a mass of 10kg and a volume of 0.02cm³ then what is its density?", "500 kg/m³", "500 g/cm³", "0.002 kg/m³", "500 kg/m²", "Density", "Cylinder",
                                              "If the block in the diagram has a weight of 10N and a base with an area of 0.1m² then what pressure does it exert on the floor?", "100 N/m²", "100 m²/N", "1 N/m²", "0.01 N/m²", "Pressure", "Block",
                                              "If the block in the diagram has a weight of 160N and a base with an area of 4m² then what pressure does it exert on the floor?", "40 N/m²", "40 m²/N", "0.025 N/m²", "0.025 Nm²", "Pressure", "Block",
                                              "If the block in the exerts a pressure of 1500Pa and has a base with an area of 0.2m² then what is its weight?", "300 N", "300 kg", "7500 N", "7500 kg", "Pressure", "Block",
                                              "If the block in the exerts a pressure of 500Pa and has a base with an area of 0.1m² then what is its weight?", "50 N", "50 kg", "5000 N", "5000 kg", "Pressure", "Block",
                                              "If the syringe in the diagram is pushed with a force of 10N the plunger piston has an an area of 0.01m² then what pressure does it create in the liquid?", "1000 N/m²", "1000 m²/N", "0.1 N/m²", "0.001 N/m²", "Pressure", "Syringe",
                                              "If the syringe in the diagram is pushed with a force of 5N the plunger piston has an an area of 0.01m² then what pressure does it create in the liquid?", "500 N/m²", "500 m²/N", "0.05 N/m²", "0.002 N/m²", "Pressure", "Syringe",
                                              "If the syringe in the diagram is pushed with a force of 5N the plunger piston has an an area of 0.001m² then what pressure does it create in the liquid?", "5000 N/m²", "5000 m²/N", "0.005 N/m²", "0.0002 N/m²", "Pressure", "Syringe",
                                              "A diver in a recompression chamber is subjected to a pressure of 400000Pa. What is the total force on a 0.01m² area of his skin?", "4 kN", "4000 kg", "40000000 N", "400 N", "Pressure", "Chamber",
                                              "A diver in a recompression chamber is subjected to a total force of 1000kN spread out over her total skin area of 2m². What is the chamber pressure?", "500 kPa", "500 kN", "500 Pa", "2000 kPa", "Pressure", "Chamber",
                                              "A diver in a recompression chamber is subjected to a total force of 2000kN spread out over his total skin area of 2m². What is the chamber pressure?", "1000 kPa", "1000 kN", "1000 Pa", "4000 kPa", "Pressure", "Chamber",
                                              "A recompression chamber has an internal pressure of 400000Pa. If a total force of 4 million newtons acts on its inside surface then what is its inner surface area?", "10 m²", "10 cm²", "10 N", "10 Pa", "Pressure", "Chamber",
                                              "A recompression chamber has an internal pressure of 200000Pa. If a total force of 16 million newtons acts on its inside surface then what is its inner surface area?", "8 m²", "8 cm²", "8 N", "8 Pa", "Pressure", "Chamber",
                                              "A piston in a petrol engine is pushed by hot gas at a pressure of 600000N/m² and this pushes the top 0.01m² area of the piston down. What force is produced?", "6000 N", "6000 kg", "6000 kN", "60 MN", "Pressure", "CarPiston",
                                              "A piston in a petrol engine is pushed by hot gas at a pressure of 500000Pa and this pushes the top 0.01m² area of the piston down. What force is produced?", "5000 N", "5000 kg", "5000 kN", "50 MN", "Pressure", "CarPiston",
                                              "The piston in a petrol engine is pushed by hot gas with a force of 3000N and this acts on the top 0.01m² area of the piston. What is the pressure of the gas?", "300 kPa", "3000 N/m²", "300 Pa", "30 N/m²", "Pressure", "CarPiston",
                                              "The piston in a petrol engine is pushed by hot gas with a force of 2000N and this acts on the top 0.01m² area of the piston. What is the pressure of the gas?", "200000 Pa", "2000 N/m²", "200 Pa", "20 N/m²", "Pressure", "CarPiston",
                                              "A piston in a petrol engine is pushed by hot gas at a pressure of 400000N/m² with a force of 4000N. What is the area of the top of the piston?", "0.01 m²", "400 m²", "400 cm²", "0.001 m²", "Pressure", "CarPiston",
                                              "A piston in a petrol engine is pushed by hot gas at a pressure of 600000N/m² with a force of 3000N. What is the area of the top of the piston?", "0.005 m²", "0.05 m²", "0.05 cm²", "200m²", "Pressure", "CarPiston",
                                              "The force in the diagram will produce a moment in which direction?", "Clockwise", "Down", "Up", "Anticlockwise", "Moments", "Topic",
                                              "The force in the diagram will produce turning effect called a...", "Moment", "Momentum", "Pressure", "Force", "Moments", "Topic",
                                              "F1 is 4N and D1 is 3m.  What moment is caused by this pair?", "12 Nm", "12 Ncm", "12 N", "1.33 N/m", "Moments", "F1D1F2D2",
                                              "F1 is 4N and D1 is 3cm.  What moment is caused by this pair?", "12 Ncm", "12 Nm", "12 N", "1.33 N/cm", "Moments", "F1D1F2D2",
                                              "F1 is 3N and D1 is 4m.  What moment is caused by this pair?", "12 Nm", "12 Ncm", "12 N", "0.75 N/m", "Moments", "F1D1F2D2",
                                              "F1 is 3N and D1 is 4cm.  What moment is caused by this pair?", "12 Ncm", "12 Nm", "12 N", "0.75 N/cm", "Moments", "F1D1F2D2",
                                              "F1 is 6N and D1 is 3m.  What moment is caused by this pair?", "18 Nm", "18 Ncm", "18 N", "2 N/m", "Moments", "F1D1F2D2",
                                              "F1 is 6N and D1 is 3cm.  What moment is caused by this pair?", "18 Ncm", "18 Nm", "18 N", "2 N/cm", "Moments", "F1D1F2D2",
                                              "F1 is 3N and D1 is 6m.  What moment is caused by this pair?", "18 Nm", "18 Ncm", "18 N", "0.5 N/m", "Moments", "F1D1F2D2",
                                              "F1 is 3N and D1 is 6cm.  What moment is caused by this pair?", "18 Ncm", "18 Nm", "18 N", "0.5 N/cm", "Moments", "F1D1F2D2",
                                              "The force F is 5N and the rod is balanced.  What must be the value of the distance d?", "4 m", "4 cm", "4 N", "10 N", "Moments", "20NmGreen",
                                              "The force F is 6N and the rod is balanced.  What must be the value of the distance d?", "5 m", "5 cm", "5 N", "11 N", "Moments", "30NmPurple",
                                              "The distance d is 10m and the rod is balanced.  What must be the value of the Force F?", "2 N", "25 N", "2 m", "5 N", "Moments", "20NmGreen",
                                              "The distance d is 3m and the rod is balanced.  What must be the value of the Force F?", "10 N", "5 N", "10 m", "90 N", "Moments", "30NmPurple",
                                              "The forces in green produce a Clockwise moment.  What is the value of the Clockwise Moment?", "20 Nm", "20 Ncm", "10 N", "12 Nm", "Moments", "20NmGreen",
                                              "The forces in purple produce an Anticlockwise moment.  What is the value of the Anticlockwise Moment?", "30 Nm", "30 Ncm", "11 N", "1.2 Nm", "Moments", "30NmPurple",
                                              "The forces in green produce a Clockwise moment of 20Nm.  If the rod is balanced then what is the value of the Antilcockwise Moment?", "20 Nm", "20 Ncm", "10 N", "12 Nm", "Moments", "20NmGreen",
                                              "How much moment is produced by the force on the spanner?", "300 Ncm Clockwise", "300 Ncm Anticlockwise", "300 Nm Clockwise", "300 Nm Anticlockwise", "Moments", "Span300NcmClock",
                                              "If the force was doubled then how much moment would be produced by the force on the spanner?", "600 Ncm Clockwise", "600 Ncm Anticlockwise", "300 Nm Anticlockwise", "300 Ncm Anticlockwise", "Moments", "Span300NcmClock",
                                              "If the force was halved then how much moment would be produced by the force on the spanner?", "150 Ncm Clockwise", "150 Ncm Anticlockwise", "300 Nm Anticlockwise", "300 Ncm Anticlockwise", "Moments", "Span300NcmClock",
                                              "How much moment is produced by the force on the spanner?", "800 Ncm Anticlockwise", "800 Ncm Clockwise", "800 Nm Clockwise", "800 Nm Anticlockwise", "Moments", "Span800NcmAnti",
                                              "If the force was doubled then how much moment would be produced by the force on the spanner?", "1600 Ncm Anticlockwise", "1600 Ncm Clockwise", "800 Nm Anticlockwise", "800 Ncm Anticlockwise", "Moments", "Span800NcmAnti",
                                              "If the force was halved then how much moment would be produced by the force on the spanner?", "400 Ncm Anticlockwise", "400 Ncm Clockwise", "800 Nm Anticlockwise", "800 Ncm Anticlockwise", "Moments", "Span800NcmAnti",
                                              "If the force in the diagram was applied 2cm closer to the pivot we would expect the moment to be...", "Less than 800 Ncm", "More than 800 Ncm", "800 Ncm", "More than 800 Nm", "Moments", "Span800NcmAnti",
                                              "If the force in the diagram was applied 2cm further out from the pivot we would expect the moment to be...", "More than 800 Ncm", "Less than 800 Ncm", "800 Ncm", "More than 800 Nm", "Moments", "Span800NcmAnti"
                                          };

        /// <summary>
        /// Term bank, four strings per row: a description, the term that answers it, the topic and
        /// an image name. FillQuestionDatabase assigns no option texts for these rows, so a row
        /// carries no wrong answers of its own; the same column-count rule as the other tables
        /// applies.
        /// </summary>
        public static string[] termQuestion = { "The rotation of the Earth on its axis takes this time roughly.", "24 Hours", "Space", "Earth",
                                                "The orbit of the Earth round the sun takes this time roughly.", "365 days", "Space", "Earth",
                                                "Objects with a dull black surface are good ********* of heat radiation.", "Absorbers", "Heat", "Topic",
                                                "The name given to the effect on an object that always occurs when a resultant (unbalanced) force acts on it.", "Acceleration", "Motion", "Topic",
                                                "Fur, feathers and clothes are good insulators because they trap this.", "Air", "Heat", "Topic",
                                                "The force which opposes the forward motion an aircraft in flight.", "Air Resistance","Motion", "Topic",
                                                "Americium 241 emits ***** particles, consisting of 2 protons and 2 neutrons.", "Alpha","Electricity", "Atom",
                                                "In the Atmosphere we find that pressure decreases if we increase this quantity.", "Altitude", "Pressure", "Diver",
                                                "Person who gave his name to the SI unit for current.", "Ampere","Electricity", "Topic",
                                                "The maximum displacement of a vibrating particle from its normal (undisturbed) position.", "Amplitude","WavesSoundLight", "Topic",
                                                "When a current is travelling towards you along a wire, the magnetic field will be in which direction (Right-Hand Grip Rule).", "Anticlockwise","Magnetism", "Topic",
                                                "The state a See-Saw will be in if the total clockwise moment equals the total anticlockwise moment.", "Balanced", "Moments", "Topic",
                                                "Radioactive emission consisting of electrons is called **** radiation.", "Beta", "Electricity", "Atom",
                                                "Heat radiation finds it easy to leave an object with this type of surface.", "Black", "Heat", "Topic",
                                                "The main greenhouse gas that is released into the atmosphere when fuels are combusted.", "Carbon Dioxide", "Energy", "Topic",
                                                "The force needed to keep an object moving in a circle.", "Centripetal", "Motion", "Topic",
                                                "The energy type that is found in Food and Fuels.", "Chemical", "Energy", "Topic",
                                                "When a current is travelling away from you along a wire, the magnetic field will be in which direction (Right-Hand Grip Rule).", "Clockwise","Magnetism", "Topic",
                                                "Solid, black fossil fuel extracted from the earth by various forms of mining.", "Coal", "Energy", "Topic",
                                                "The type of heat transfer that operates from particle to particle without the particles themselves migrating.", "Conduction","Heat", "Topic",
                                                "The Law of ************ of Energy says that energy can neither be created nor destroyed.", "Conservation", "Energy", "Topic",
                                                "The kind of interference where one wave adds with another to produce a larger amplitude.", "Constructive","WavesSoundLight", "Topic",
                                                "The name given to an decrease in volume when the temperature drops.", "Contraction", "Heat", "Topic",
                                                "The type of heat transfer that is characterised by particles of a fluid moving and carrying their heat with them.", "Convection","Heat", "Topic",
                                                "The kind of lens that can be used as a Magnifying Glass.", "Converging","WavesSoundLight", "Topic",
                                                "Person who gave his name to the unit for electric charge.", "Coulomb","Electricity", "Topic",
                                                "The angle at which Total Internal Reflection begins.", "Critical","WavesSoundLight", "Topic",
                                                "The flow of charge in a circuit is given this name.", "Current","Electricity", "OhmsLawCircuit2",
                                                "The rotation of the Earth on its axis causes us to have these.", "Day & Night", "Space", "Earth",
                                                "The name given to the property of an object calculated by dividing its Mass by its Volume.", "Density", "Density", "Topic",
                                                "In a liquid we find that pressure increases if we increase this quantity.", "Depth", "Pressure", "Clouds",
                                                "The kind of interference where one wave cancels out the effect of the other.", "Destructive","WavesSoundLight", "Topic",
                                                "When flat waves pass through a small gap and spread out into concentric circles we call this...", "Diffraction","WavesSoundLight", "Topic",
                                                "How far it is from one location to another.", "Distance", "Space", "Topic",
                                                "The kind of lens that is concave on both sides.", "Diverging","WavesSoundLight", "Topic",
                                                "The name given to a reflected sound that is heard after the original sound.", "Echo","WavesSoundLight", "Topic",
                                                "The name given to the ratio of Useful Energy Output to Total Energy Input for a device.", "Efficiency", "Energy", "Topic",
                                                "The name given to the input force on a lever.", "Effort", "Moments", "Topic",
                                                "The energy type that is present in a streched spring is called ******* Potential Energy.", "Elastic", "Energy", "Topic",
                                                "The group of waves that can travel in a vacuum. (Eg. Radio, Infra Red etc.)", "Electromagnetic","WavesSoundLight", "Topic",
                                                "The particle inside an atom that has a negative charge.", "Electron","Electricity", "Atom",
                                                "The type of force that causes attraction between any two charges.", "Electrostatic","Electricity", "Topic",
                                                "The path of the orbit of planets round the sun takes this shape.", "Elliptical", "Space", "Earth",
                                                "The name given to the state of an object when total moment on it is zero and the total force is also zero.", "Equilibrium", "Moments", "Topic",
                                                "The name given to an increase in volume when the temperature increases.", "Expansion", "Heat", "Topic",
                                                "Convection occur in this group which covers liquids and gases.", "Fluids", "Heat", "Topic",
                                                "The distance between the middle of the lens and its Principal Focus.", "Focal Length","WavesSoundLight", "Topic",
                                                "This point on a lens is also called the Principal Focus ...", "Focal Point","WavesSoundLight", "Topic",
                                                "The general name given to a push or pull on an object.", "Force", "Motion", "Topic",
                                                "The group name given to the energy sources coal, oil and natural gas.", "Fossil Fuels", "Energy", "Work",
                                                "The number of complete waves passing a fixed point per second.", "Frequency","WavesSoundLight", "Topic",
                                                "The force which opposes the motion of surfaces sliding over eachother.", "Friction", "Motion", "Topic",
                                                "The name given to large localised collection of stars.", "Galaxy", "Space", "Galaxy",
                                                "The part of the Electromagnetic Spectrum that is produced by some Radioactive substances.", "Gamma Ray","WavesSoundLight", "Topic",
                                                "The four large outer planets are covered by this group name.", "Gas Giants", "Space", "Jupiter",
                                                "The type of force that causes attraction between any two masses.", "Gravitational", "Motion", "Topic",
                                                "A rise in global temperature may occur if we don't reduce our Carbon Dioxide output. This is called the *********** effect.", "Greenhouse", "Space", "Earth",
                                                "The way that a spiral spring stretches when a force is applied, is described in a law developed by this man.", "Hooke", "Motion", "Topic",
                                                "The name given to the a mechanical system that uses pistons and pressure in a fluid to make parts move.", "Hydraulic", "Pressure", "Block",
                                                "The angle between the Incoming Ray and the Normal to the surface is called the Angle of ...", "Incidence","WavesSoundLight", "Topic",
                                                "The part of the Electromagnetic Spectrum that Thermal Imaging and TV Remote Controls use.", "Infra Red","WavesSoundLight", "Topic",
                                                "When two sets of waves meet they may cause Constructive and Destructive...", "Interference","WavesSoundLight", "Topic",
                                                "The English physicist who name was used as the SI unit of energy.","Joule", "Energy", "Topic",
                                                "What planet has a famous large red spot.", "Jupiter", "Space", "Jupiter",
                                                "The energy type that is present in a moving object.", "Kinetic", "Energy", "Topic",
                                                "A door handle is an example of this type of simple machine.", "Lever", "Moments", "Topic",
                                                "The name given to the force which acts in the upward direction on an aircraft in flight.", "Lift", "Motion", "Topic",
                                                "The name given to the output force on a lever.", "Load", "Moments", "Topic",
                                                "This material is a naturally occuring magnetic material and is also known as Magnetite.", "Lodestone","Magnetism", "Topic",
                                                "The type of wave where the vibration is parallel to the direction of wave travel.", "Longitudinal","WavesSoundLight", "Topic",
                                                "The type of force that causes a compass to point north.", "Magnetic","Electricity", "Topic",
                                                "What planet is known as the red planet.", "Mars", "Space", "Topic",
                                                "The name given to the amount of matter contained in an object is its ...", "Mass", "Density", "Topic",
                                                "The group of waves that can NOT travel in a vacuum. (Eg. Sound)", "Mechanical","WavesSoundLight", "Topic",
                                                "What planet is closest to the sun.", "Mercury", "Space", "Topic",
                                                "The part of the Electromagnetic Spectrum that Satellite TV and RADAR use and Mobile Phonecalls are made over.", "Microwave","WavesSoundLight", "Topic",
                                                "The name given to our own galaxy.", "Milky Way", "Space", "Galaxy",
                                                "The name given to the product of the force acting on a lever and its distance from the pivot.", "Moment", "Moments", "Topic",
                                                "The name given to the product of the mass and the velocity of an object.", "Momentum", "Motion", "Topic",
                                                "The particle inside an atom that has no electrical charge.", "Neutron", "Electricity", "Atom",
                                                "He gave us the laws of motion and the unit of force is named after him.", "Newton", "Motion", "Topic",
                                                "The name given to any energy sources that are not replaced after we have used them.", "Non-Renewable", "Energy", "Topic",
                                                "A line perpendicular to an optical surface where the angle of incidence is measured to.", "Normal","WavesSoundLight", "Topic",
                                                "The energy type that is obtained when atoms split apart.", "Nuclear", "Energy", "Topic",
                                                "Person who gave his name to the SI unit for electrical resistance.", "Ohm","Electricity", "Topic",
                                                "Black liquid fossil fuel obtained by drilling wells down to deposits beneath the earth.", "Oil", "Energy", "Topic",
                                                "French mathematician and physicist who gave his name to the SI unit of Pressure.", "Pascal", "Pressure", "Topic",
                                                "The time for one whole moving wave to pass a fixed point.", "Period","WavesSoundLight", "Topic",
                                                "The centre of rotation of a turning lever.", "Pivot", "Moments", "Topic",
                                                "A bar magnet will have two of these regions of concentrated magnetic force and we label them North and South.","Poles","Magnetism", "Topic",
                                                "The energy type that is present in a mass raised above the Earth is called Gravitational ********* Energy.", "Potential", "Energy", "Topic",
                                                "The name given to the property found when we divide the Force acting by the Area it acts over.", "Pressure", "Pressure", "Block",
                                                "The particle inside an atom that has a positive charge.", "Proton","Electricity", "Atom",
                                                "The type of heat transfer that travels as an electromagnetic wave is called heat *********.", "Radiation","Heat", "Topic",
                                                "The longest wavelengths in the Electromagnetic Spectrum belong to this group.", "Radio","WavesSoundLight", "Topic",
                                                "According to Newton's third law, to every action there is an equal and opposite what?", "Reaction", "Motion", "Topic",
                                                "A projector produces this type of image because the light rays actually meet at the screen.", "Real","WavesSoundLight", "Topic",
                                                "The angle between the Reflected Ray and the Normal to the surface is called the Angle of ...", "Reflection","WavesSoundLight", "Topic",
                                                "Objects with a shiny silver surface are good ********* of heat radiation.", "Reflectors", "Heat", "Topic",
                                                "The angle between the Refracted Ray and the Normal to the surface is called the Angle of ...", "Refraction","WavesSoundLight", "Topic",
                                                "The name given to any energy sources that nature can replace after we have used them.", "Renewable", "Energy", "Topic",
                                                "When two objects push eachother apart they are said to do this.", "Repel", "Motion", "Topic",
                                                "The name given to the single force that represents the overall effect of a group of forces acting.", "Resultant", "Motion", "Topic",
                                                "What planet has the biggest system of rings.", "Saturn", "Space", "Saturn",
                                                "The tilt in the Earth's axis of rotation causes us to have these variations during the year.", "Seasons", "Space", "Earth",
                                                "Doing this to a knife blade reduces the area at the point of contact in order to increase the pressure exerted.", "Sharpen", "Pressure", "Knife",
                                                "Heat radiation finds it difficult to enter an object with this type of surface.", "Silvered", "Heat", "Topic",
                                                "Convection can not occur in this state of matter.", "Solids", "Heat", "Topic",
                                                "The energy type that comes from a vibration in the air.", "Sound", "Energy", "Topic",
                                                "Newton passed white light through a prism and split it into a range of colours, called the visible ********.", "Spectrum","WavesSoundLight", "Prism",
                                                "The rate at which a moving object is covering distance, ignoring direction.", "Speed", "Motion", "Topic",
                                                "Planets and stars are roughly this shape.", "Spherical", "Space", "Jupiter",
                                                "The sun is our local example of this type of astromomical body.", "Star", "Space", "Sun",
                                                "The name given to the explosion when a large star has consumed all of its fuel.", "Supernova", "Space", "Supernova",
                                                "The quantity that describes the degree of hotness of an object.", "Temperature", "Heat", "Topic",
                                                "The Earth's only natural satellite is known by this name.", "The Moon", "Space", "Topic",
                                                "Humans rely on this as the root source of virtually all of their energy resources.", "The Sun", "Heat", "Topic",
                                                "The interval between one event and another.", "Time", "Space", "Topic",
                                                "The Useful Output energy of a machine can never exceed the ***** ***** energy.", "Total Input", "Energy", "Topic",
                                                "An ultrasonic system for detecting submarines and even shoals of fish.", "Sonar","WavesSoundLight", "Topic",
                                                "The type of wave where the vibration is perpendicular to the direction of wave travel.", "Transverse","WavesSoundLight", "Topic",
                                                "The name given to sound above 20 kHz, used for foetal scans in hospitals.", "Ultrasound","WavesSoundLight", "Topic",
                                                "The part of the Electromagnetic Spectrum that can produce a Tan and Skin Cancer.", "Ultraviolet","WavesSoundLight", "Topic",
                                                "The energy that comes out of a machine in an intended form is part of the ****** ****** energy.", "Useful Output", "Energy", "Topic",
                                                "The rate at which a moving object is covering distance in a specific direction.", "Velocity", "Motion", "Topic",
                                                "Looking through a Magnifying Glass produces this type of image because the light rays never actually meet.", "Virtual","WavesSoundLight", "Topic",
                                                "Person who gave his name to the SI unit for potential difference.", "Volta","Electricity", "Topic",
                                                "Another name for potential difference.", "Voltage","Electricity", "OhmsLawCircuit2",
                                                "The name given to the amount of space occupied by an object is its ...", "Volume", "Density", "Topic",
                                                "The Scottish engineer who had the SI unit of power named after him.", "Watt", "Energy", "Topic",
                                                "The distance between any point on a wave and the same point on the next wave.", "Wavelength","WavesSoundLight", "Topic",
                                                "The specific name given to the force gravity creates on an object is its ...", "Weight", "Motion", "Topic",
                                                "The name given to the energy found when we multiply a Force by the Distance it caused an object to move.", "Work Done", "Energy", "Work",
                                                "The part of the Electromagnetic Spectrum that can scan Luggage at the airport.", "X-Ray","WavesSoundLight", "Topic"
                                                
                                             };

        /// <summary>
        /// Calculation templates, twelve strings per row: text before the first number, its unit,
        /// text before the second number, its unit, the closing text, an operation code, the answer
        /// unit, the topic, an image name, and three quantity names for the answer, the first shown
        /// value and the second shown value. The templates carry no numbers; FillQuestionDatabase
        /// splices generated values between the text pieces and derives the answer from the
        /// operation code.
        /// </summary>
        public static string[] calcQuestion = { "If the Mass of the cylinder is ", "g", " and its Volume is ", "cm³", " then what is the Density of the material?", "1DIV2", "g/cm³", "Density", "Cylinder", "Density", "Mass", "Volume",
                                        "If the Volume of the cylinder is ", "cm³", " and the Density is ", "g/cm³", " then what is the Mass of the cylinder?", "2TIMES1", "g", "Density", "Cylinder", "Mass", "Volume", "Density",
                                        "If the Mass of the cylinder is ", "g", " and its Density is ", "g/cm³", " then what is the Volume of the cylinder?", "1DIV2", "cm³", "Density", "Cylinder","Volume", "Mass", "Density",
                                        "If ", "J", " of work is done and the voltage is ", "V", " then how much Charge has passed round the circuit?", "1DIV2", "C", "Electricity", "OhmsLawCircuit2","Charge", "Work", "Voltage",
                                        "If the Voltage across the resistor is ", "V", " and the Resistance is ", "®", " then what is the value of the Current?", "1DIV2", "A", "Electricity", "OhmsLawCircuit", "Current","Voltage","Resistance",
                                        "If the Voltage across the resistor is ", "V", " and the Current through it is ", "A", " then what is the value of the Power wasted as heat in the Resistor?", "1TIMES2", "W", "Electricity", "OhmsLawCircuit", "Power", "Voltage", "Current",
                                        "If the Voltage across the resistor is ", "V", " and the Current through it is ", "A", " then what is the value of the Resistance?", "1DIV2", "®", "Electricity", "OhmsLawCircuit", "Resistance", "Voltage", "Current",
                                        "If ", "J", " of work is done when a Charge of ", "C", " passes round the circuit then what is the voltage?", "1DIV2", "V", "Electricity", "OhmsLawCircuit2", "Voltage", "Work","Charge",
                                        "If the Voltage is ", "V", " and a Charge of ", "C", " passes round the circuit then how much energy is converted?", "2TIMES1", "J", "Electricity", "OhmsLawCircuit2", "Work", "Voltage","Charge",
                                        "If the bulb takes  ", "s", " to use ", "J", " of Energy is done then what is its power?", "2DIV1", "W", "Energy", "LightBulb", "Power", "Time","Energy",
                                        "The Bulb uses ", "J", " of energy and has a Power of ", "W.", " How long did it take?", "1DIV2", "s", "Energy", "LightBulb", "Time", "Energy", "Power",
                                        "The Bulb has a Power of ", "W", " and it is swiched on for ", "s.", " How much Energy is used?", "1TIMES2", "J", "Energy", "LightBulb", "Energy", "Time", "Power",
                                        "The block is pushed with a force of ", "N", " and ", "J", " of work is done then how far does it move?", "2DIV1", "m", "Energy", "Work", "Distance", "Force", "Work",
                                        "If the work done is ", "J", " when the force causes the block to move a distance of ", "m.", " How much force is acting?", "1DIV2", "N", "Energy", "Work", "Force", "Work", "Distance",
                                        "The block is pushed with a force of ", "N", " and it moves a distance of ", "m.", " How much work is done?", "1TIMES2", "J", "Energy", "Work", "Work", "Force", "Distance",
                                        "If the speed of a car increases by ", "m/s", " in a time of ", "s", " then what is its acceleration?", "1DIV2", "m/s²", "Motion", "Topic", "Acceleration", "Change of Speed", "Time",
                                        "The block is pushed with a force of ", "N", " and it has a mass of ", "kg.", " How much acceleration is produced if the surface has no friction?", "1DIV2", "m/s²", "Motion", "ForceOnBlock", "Acceleration", "Force", "Mass",
                                        "If a car accelerates at ", "m/s²", " for a time of ", "s", " then how much will its speed increse by?", "1TIMES2", "m/s", "Motion", "Topic", "Change of Speed", "Acceleration", "Time",
                                        "If a car travels at an average speed of ", "m/s", " for a time of ", "s", " then how far will it go?", "1TIMES2", "m", "Motion", "Topic", "Distance", "Speed", "Time",
                                        "The block has a mass of ", "kg", " and its acceleration is ", "m/s².", " How much force is acting if the surface has no friction?", "1TIMES2", "N", "Motion", "ForceOnBlock", "Force", "Mass", "Acceleration",
                                        "The block is pushed with a force of ", "N", " and its acceleration is ", "m/s².", " What is the mass of the block if there is no friction?", "1DIV2", "kg", "Motion", "ForceOnBlock", "Mass", "Force", "Acceleration",
                                        "If a car travels ", "m", " in a time of ", "s", " then what is its average speed?", "1DIV2", "m/s", "Motion", "Topic", "Speed", "Distance", "Time",
                                        "If a car accelerates at ", "m/s²", " and its speed increases by ", "m/s", " then how long did this take?", "2DIV1", "s", "Motion", "Topic", "Time", "Acceleration", "Change of Speed",
                                        "If a car travels ", "m", " at an average speed of ", "m/s", " then how long did it take?", "1DIV2", "s", "Motion", "Topic", "Time", "Distance", "Speed",
                                        "If the Downward Force is ", "N", " and the Pressure under it is ", "N/m²", " then what is the Area Of Contact with the planet surface?", "1DIV2", "m²", "Pressure", "SpaceshipLeg", "Area", "Force", "Pressure",
                                        "If the Weight of the block is ", "N", " and the Pressure under it is ", "N/m²", " then what is the Area in contact with the floor?", "1DIV2", "m²", "Pressure", "Block", "Area", "Force", "Pressure", 
                                        "If the Pressure under the block is ", "N/m²", " and the Area of its base is ", "m²", " then what is weight of the block?", "1TIMES2", "N", "Pressure", "Block", "Force", "Pressure", "Area",
                                        "If the Weight of the block is ", "N", " and the Area of its base is ", "m²", " then what is the Pressure exerted on the floor?", "1DIV2", "Pa", "Pressure", "Block", "Pressure", "Force", "Area",
                                        "If the foot of the spaceship has an Area of ", "m²", " and the total Downward Force is ", "Newtons", " then what is the value of the Pressure on the planet surface?", "2DIV1", "Pa", "Pressure", "SpaceshipLeg", "Pressure", " Area", "Force",
                                        "If the wavelength of a wave is ", "m", " and the speed of the wave is ", "m/s", " then what is the value of the Frequency?", "2DIV1", "Hz", "WavesSoundLight", "Topic", "Frequency", "Wavelength", " Speed",
                                        "If the wavelength of a wave is ", "m", " and the frequency of the wave is ", "Hz", " then what is the value of the speed?", "2TIMES1", "m/s", "WavesSoundLight", "Topic", "Speed", "Wavelength", "Frequency",
                                        "If the frequency of a wave is ", "Hz", " and the speed of the wave is ", "m/s", " then what is the value of the wavelength?", "2DIV1", "m", "WavesSoundLight", "Topic", "Wavelength", "Frequency", "Speed",
                                        "If F1 has a value of ", "N", " and d1 has a value of ", "m", " then what value of moment is produced by that pair?", "1TIMES2", "Nm", "Moments", "F1D1F2D2", "Moment", "Force", "Distance",
                                        "If F1 has a value of ", "N", " and the moment it produces is ", "Ncm", " then what is the value of d1?", "2DIV1", "cm", "Moments", "F1D1F2D2", "Distance", "Force", "Moment",
                                        "If a remote controlled car is moving at a speed of ", "m/s", " and its mass is ", "kg", " then what is the value of its momentum?", "2TIMES1", "kgm/s", "Motion", "Topic", "Momentum", "Velocity", "Mass",
                                        "If a remote controlled car is moving at a speed of ", "m/s", " and its momentum is ", "kgm/s", " then what is the value of its mass?", "2DIV1", "kg", "Motion", "Topic", "Mass", "Velocity", "Momentum"
                                        };

        /// <summary>
        /// True/false bank, four strings per row: statement, "True" or "False", topic and image
        /// name. The answer column uses the same spelling and case that FillQuestionDatabase gives
        /// the two option texts, so an answer and its option compare equal as exact strings.
        /// </summary>
        public static string[] tfQuestion = { "A solid object will have a different density if we cut it in half.", "False", "Density", "Cylinder",
                                              "Mercury is significantly more dense than water.", "True", "Density", "Topic",
                                              "Mercury is significantly less dense than water.", "False", "Density", "Topic",
                                              "Gases have lower densities than liquids.", "True", "Density", "Topic",
                                              "Gases have higher densities than liquids.", "False", "Density", "Topic",
                                              "Liquids that don't mix will arrange themselves in order of density with the most dense at the bottom.", "True", "Density", "Topic",
                                              "Liquids that don't mix will arrange themselves in order of density with the most dense at the top.", "False", "Density", "Topic",
                                              "An object will float in a liquid if its density is lower than the density of the liquid.", "True", "Density", "Topic",
                                              "An object will sink in a liquid if its density is lower than the density of the liquid.", "False", "Density", "Topic",
                                              "An object will float in a liquid if its density is higher than the density of the liquid.", "False", "Density", "Topic",
                                              "An object will sink in a liquid if its density is higher than the density of the liquid.", "True", "Density", "Topic",
                                              "Current flows from negative to positive.", "False", "Electricity", "OhmsLawCircuit2",
                                              "Electrons flow from negative to positive.", "True", "Electricity", "OhmsLawCircuit2",
                                              "Current flows from positive to negative.", "True", "Electricity", "OhmsLawCircuit2",
                                              "Electrons flow from positive to negative.", "False", "Electricity", "OhmsLawCircuit2",
                                              "A fuse blows when too much current has been flowing in a circuit.", "True", "Electricity", "OhmsLawCircuit2",
                                              "The component labelled A measures the current flowing.", "True", "Electricity", "OhmsLawCircuit",
                                              "The component labelled V measures the current flowing.", "False", "Electricity", "OhmsLawCircuit",
                                              "The component labelled A measures the voltage.", "False", "Electricity", "OhmsLawCircuit",
                                              "The component labelled X is a variable resistor.", "True", "Electricity", "OhmsLawCircuit",
                                              "The component labelled R is a variable resistor.", "False", "Electricity", "OhmsLawCircuit",
                                              "If we divide the reading on component A by the reading on component V, we get the resistance of resistor R.", "False", "Electricity", "OhmsLawCircuit",
                                              "If we divide the reading on component V by the reading on component A, we get the resistance of resistor R.", "True", "Electricity", "OhmsLawCircuit",
                                              "A Van De Graff Generator produces a high voltage from charges produced by friction.", "True", "Electricity", "Topic",
                                              "Metals are good conductors because they have free protons.", "False", "Electricity", "Topic",
                                              "Metals are good conductors because they have free electrons.", "True", "Electricity", "Topic",
                                              "Photocopiers and laser printers make use of electrostatic attraction.", "True", "Electricity", "Topic",
                                              "The efficiency of a device is the useful energy output divided by the total energy input.", "True", "Energy", "Drill",
                                              "The efficiency of a device is the useful energy output multiplied by the total energy input.", "False", "Energy", "Drill",
                                              "The total energy coming out of a device cannot exceed the total energy going into it.", "True", "Energy", "Drill",
                                              "The total energy coming out of a device can sometimes exceed the total energy going into it.", "False", "Energy", "Drill",
                                              "Tidal energy is caused by the sun.", "False", "Energy", "Topic",
                                              "Tidal energy is caused by the moon.", "True", "Energy", "Topic",
                                              "Virtually all of earths energy resources come either directly or indirectly from the sun.", "True", "Energy", "Topic",
                                              "Wind energy does not come from the sun.", "False", "Energy", "Topic",
                                              "Wind energy comes from the sun.", "True", "Energy", "Topic",
                                              "Energy can be destroyed.", "False", "Energy", "Topic",
                                              "Energy can be created.", "False", "Energy", "Topic",
                                              "Energy can not be destroyed.", "True", "Energy", "Topic",
                                              "Energy can not be created.", "True", "Energy", "Topic",
                                              "Winds and breezes are really examples of simple convection.", "True", "Heat", "Clouds",
                                              "Double Glazing improves your home by blocking the heat radiation leaving through the window.", "False", "Heat", "DoubleGlazing",
                                              "Carpets do not stop heat loss through the floor.", "False", "Heat", "DoubleGlazing",
                                              "Insulating materials with fibres work more efficiently if you compress them to force the air out.", "False", "Heat", "LoftInsulation",
                                              "Insulating materials with fibres trap air and this is the main source of their insulating properties.", "True", "Heat", "LoftInsulation",
                                              "The thermal imaging camera is detecting ultraviolet light coming out of the house.", "False", "Heat", "Topic",
                                              "The Camera is detecting Heat Radiation coming out of the house.", "True", "Heat", "Topic",
                                              "Vacuum flasks actually contain a real vacuum.", "True", "Heat", "VacuumFlasks",
                                              "End X of the bar magnet is a north pole.", "False", "Magnetism", "BarMagnet",
                                              "End X of the bar magnet is a South pole.", "True", "Magnetism", "BarMagnet",
                                              "End Y of the bar magnet is a north pole.", "True", "Magnetism", "BarMagnet",
                                              "End Y of the bar magnet is a South pole.", "False", "Magnetism", "BarMagnet",
                                              "End X of the electromagnet is a north pole.", "True", "Magnetism", "Electromagnet",
                                              "End X of the electromagnet is a South pole.", "False", "Magnetism", "Electromagnet",
                                              "End Y of the electromagnet is a north pole.", "False", "Magnetism", "Electromagnet",
                                              "End Y of the electromagnet is a South pole.", "True", "Magnetism", "Electromagnet",
                                              "Soft iron would be a good choice for a core material in the electromagnet.", "True", "Magnetism", "Electromagnet",
                                              "Copper would be a bad choice for a core material in the electromagnet.", "True", "Magnetism", "Electromagnet",
                                              "The green quantities represent a moment of 20 Nm Anticlockwise.", "False", "Moments", "20NmGreen",
                                              "The green quantities represent a moment of 20 Nm Clockwise.", "True", "Moments", "20NmGreen",
                                              "The purple quantities represent a moment of 30 Nm Anticlockwise.", "True", "Moments", "30NmPurple",
                                              "The purple quantities represent a moment of 30 Nm Clockwise.", "False", "Moments", "30NmPurple",
                                              "The Moment of a Force is found by multiplying the Force by its perpendicular Distance from the Piviot.", "True", "Moments", "Topic",
                                              "The turning effect of a force is called the momentum.", "False", "Moments", "Topic",
                                              "The turning effect of a force is called the moment.", "True", "Moments", "Topic",
                                              "The car travels 30m during the whole journey.", "True", "Motion", "DistTimeGraph",
                                              "The car travels 30m in stage A.", "True", "Motion", "DistTimeGraph",
                                              "The car travels zero metres in stage B.", "True", "Motion", "DistTimeGraph",
                                              "The car is accelerating in stage A.", "False", "Motion", "DistTimeGraph",
                                              "The car is travelling at a steady speed in stage B.", "False", "Motion", "DistTimeGraph",
                                              "The car travels 450m during the whole journey.", "True", "Motion", "SpeedTimeGraph",
                                              "The car travels 150m in stage A.", "True", "Motion", "SpeedTimeGraph",
                                              "The car travels 300 metres in stage B.", "True", "Motion", "SpeedTimeGraph",
                                              "The car travels 30m in stage A.", "False", "Motion", "SpeedTimeGraph",
                                              "The car travels zero metres in stage B.", "False", "Motion", "SpeedTimeGraph",
                                              "The car is accelerating in stage A.", "True", "Motion", "SpeedTimeGraph",
                                              "The car is travelling at a steady speed in stage B.", "True", "Motion", "SpeedTimeGraph",
                                              "The pressure cooker causes water to boil at temperatures above 100 degrees Celsius.", "True", "Pressure", "Topic",
                                              "The pressure cooker causes water to boil at temperatures below 100 degrees Celsius.", "False", "Pressure", "Topic",
                                              "Pressure equals the Area divided by the Force acting on that area.", "False", "Pressure", "Block",
                                              "Pressure equals the Area times the Force acting on that area.", "False", "Pressure", "Block",
                                              "The Recompression Chamber simulates diving to a depth by reducing the Pressure on the diver's body.", "False", "Pressure", "Block",
                                              "Pressure equals the Force divided by the Area the force acts over.", "True", "Pressure", "Block",
                                              "If a diver surfaces too quickly they can develop gas bubbles in their blood due to the drop in pressure.", "True", "Pressure", "Diver",
                                              "Pressure in a liquid decreases with depth.", "False", "Pressure", "Diver",
                                              "Pressure in a liquid increases with depth.", "True", "Pressure", "Diver",
                                              "A knife produces high pressure at its edge by having a very small area of contact.", "True", "Pressure", "Knife",
                                              "A knife produces low pressure at its edge by having a very small area of contact.", "False", "Pressure", "Knife",
                                              "The Sun is our local example of a Star.", "True", "Space", "Sun",
                                              "The Sun is not a Star.", "False", "Space", "Sun",
                                              "The Sun is powered by Nuclear Fission.", "False", "Space", "Sun",
                                              "This is the planet Jupiter.", "True", "Space", "Jupiter",
                                              "This is the planet Jupiter.", "False", "Space", "Saturn",
                                              "This is the planet Saturn.", "True", "Space", "Saturn",
                                              "This is the planet Saturn.", "False", "Space", "Jupiter",
                                              "The Sun is powered by Nuclear Fusion.", "True", "Space", "Sun",
                                              "The Earth's Atmosphere is held in place by Gravity.", "True", "Space", "Topic",
                                              "Sound is an example of a Longitudinal Mechanical Wave.", "True", "WavesSoundLight", "Loudspeaker",
                                              "Sound is an example of a Transverse Mechanical Wave.", "False", "WavesSoundLight", "Loudspeaker",
                                              "Sound is an example of a Longitudinal Electromagnetic Wave.", "False", "WavesSoundLight", "Loudspeaker",
                                              "Different colours of Light travel at the SAME speed in glass.", "False", "WavesSoundLight", "Prism",
                                              "Different colours of Light travel at DIFFERENT speeds in glass.", "True", "WavesSoundLight", "Prism",
                                              "The splitting up of White Light by the prism shows that White Light is actually a mixture of colours.", "True", "WavesSoundLight", "Prism",
                                              "Mechanical waves can travel through a Vacuum.", "False", "WavesSoundLight", "Topic",
                                              "During a solar eclipse, the screen represents the earth.", "True", "WavesSoundLight", "Shadows",
                                              "During a lunar eclipse, the opaque ball represents the moon.", "False", "WavesSoundLight", "Shadows",
                                              "During a lunar eclipse, the opaque ball represents the earth.", "True", "WavesSoundLight", "Shadows",
                                              "During a solar eclipse, the opaque ball represents the moon.", "True", "WavesSoundLight", "Shadows",
                                              "During a solar eclipse, the opaque ball represents the earth.", "False", "WavesSoundLight", "Shadows",
                                              "Zone B is called the Umbra.", "False", "WavesSoundLight", "Shadows",
                                              "Zone A is called the Penumbra.", "False", "WavesSoundLight", "Shadows",
                                              "Zone A is called the Umbra.", "True", "WavesSoundLight", "Shadows",
                                              "Zone B is called the Penumbra.", "True", "WavesSoundLight", "Shadows",
                                              "Sound wave A could be from violin or other natural instrument.", "True", "WavesSoundLight", "SoundWaves",
                                              "Sound wave C has the largest amplitude.", "True", "WavesSoundLight", "SoundWaves",
                                              "Sound wave B has the smallest amplitude.", "True", "WavesSoundLight", "SoundWaves",
                                              "Sound wave B has the highest frequency.", "True", "WavesSoundLight", "SoundWaves",
                                              "Sound wave B has the lowest frequency.", "False", "WavesSoundLight", "SoundWaves",
                                              "Sound wave D has the highest frequency.", "False", "WavesSoundLight", "SoundWaves",
                                              "Sound wave D has the lowest frequency.", "True", "WavesSoundLight", "SoundWaves",
                                              "Sound can travel through a Vacuum.", "False", "WavesSoundLight", "Loudspeaker",
                                              "Sound will NOT travel through a Vacuum.", "True", "WavesSoundLight", "Loudspeaker",
                                              "Light can travel through a Vacuum.", "True", "WavesSoundLight", "Topic",
                                              "Ultraviolet light can travel through a Vacuum.", "True", "WavesSoundLight", "Topic",
                                              "Infared radiation can travel through a Vacuum.", "True", "WavesSoundLight", "Topic",
                                              "Radio waves can travel through a Vacuum.", "True", "WavesSoundLight", "Topic",
                                              "X-Rays can travel through a Vacuum.", "True", "WavesSoundLight", "Topic",
                                              "Microwaves can travel through a Vacuum.", "True", "WavesSoundLight", "Topic",
                                              "Gamma Rays can travel through a Vacuum.", "True", "WavesSoundLight", "Topic",
                                              "Destructive Interference can cause sound from one source to get Quieter when you add a second sound source.", "True", "WavesSoundLight", "Topic",
                                              "Diffraction can help a sound to travel round a corner.", "True", "WavesSoundLight", "Loudspeaker",
                                              "Light travelling from air to glass cannot experience Total Internal Reflection.", "True", "WavesSoundLight", "Topic",
                                              "The distance 'h' in the diagram is called the Amplitude of the Wave.", "True", "WavesSoundLight", "Topic",
                                              "The distance 'h' in the diagram is called the Wavelength of the Wave.", "False", "WavesSoundLight", "Topic",
                                              "The distance 'd' in the diagram is called the Frequency of the Wave.", "False", "WavesSoundLight", "Topic",
                                              "The distance 'd' in the diagram is called the Wavelength of the Wave.", "True", "WavesSoundLight", "Topic",
                                              "If we divide the Speed of the wave by Distance 'd' we get the Frequency of the Wave.", "True", "WavesSoundLight", "Topic",
                                              "A Transverse Wave is one where the vibration direction is parallel to the direction of wave travel.", "False", "WavesSoundLight", "Topic",
                                              "A Transverse Wave is one where the vibration direction is perpendicular to the direction of wave travel.", "True", "WavesSoundLight", "Topic",
                                              "A Longitudinal Wave is one where the vibration direction is parallel to the direction of wave travel.", "True", "WavesSoundLight", "Topic",
                                              "A Longitudinal Wave is one where the vibration direction is perpendicular to the direction of wave travel.", "False", "WavesSoundLight", "Topic"
                                            };

        /// <summary>
        /// Unit bank, four strings per row laid out like termQuestion: description, the unit or
        /// name that answers it, topic and image name.
        /// </summary>
        public static string[] unitQuestion = { "The SI unit of Absolute Temperature.", "Kelvin", "Heat", "Topic",
                                                "The SI unit of Magnetic Field Strength.", "Tesla", "Magnetism", "Topic", 
                                                "The SI unit of Radioactive Activity.", "Bequerel", "Electricity", "Atom", 
                                                "The standard SI unit of Volume.", "m³", "Density", "Topic", 
                                                "The unit of Area when a Force in Newtons is divided by a Pressure in N/cm².", "cm²", "Pressure", "Block",
                                                "The unit of Area when a Force in Newtons is divided by a Pressure in Pascals.", "m²", "Pressure", "Block",
                                                "The unit of Charge representing Thousands of Coulombs.", "kC", "Electricity", "OhmsLawCircuit2",
                                                "The unit of Charge representing Thousandths of a Coulomb.", "mC", "Electricity", "OhmsLawCircuit2",
                                                "The unit of Charge when a Current in Amps is multiplied by a Time in Seconds.", "Coulombs", "Electricity", "OhmsLawCircuit2",
                                                "The unit of Current representing Millions of Amps.", "MA", "Electricity", "OhmsLawCircuit3",
                                                "The unit of Current representing Thousandths of an Amp.", "mA", "Electricity", "OhmsLawCircuit2",
                                                "The unit of Current when a Voltage in Volts is divided by a Resistance in Ohms.", "Amperes", "Electricity", "OhmsLawCircuit2",
                                                "The unit of Density when a Mass in Kilograms is divided by a Volume in Metres Cubed.", "kg/m³", "Density", "Topic",
                                                "The unit of Density when Grams are divided by Centimetres Cubed.", "g/cm³", "Density", "Topic",
                                                "The unit of Distance representing Thousands of Metres.", "km", "Electricity", "OhmsLawCircuit2",
                                                "The unit of Distance when a Speed in cm/s is multiplied by a Time in Seconds.", "cm", "Motion", "Topic",
                                                "The unit of Distance when a Speed in m/s is multiplied by a Time in Seconds.", "m", "Motion", "Topic",
                                                "The unit of Energy representing Millions of Joules.", "MJ", "Energy", "Topic",
                                                "The unit of Energy representing Thousands of Joules.", "kJ", "Energy", "Topic",
                                                "The unit of Energy representing Thousandths of a Joule.", "mJ", "Energy", "Topic",
                                                "The unit of Force representing Millions of Newtons.", "MN", "Motion", "Topic",
                                                "The unit of Force representing Thousands of Newtons.", "kN", "Motion", "Topic",
                                                "The unit of Force representing Thousandths of Newtons.", "mN", "Motion", "Topic",
                                                "The unit of Frequency for millions of vibrations per second.", "MHz", "WavesSoundLight", "Topic",
                                                "The unit of Frequency for thousands of vibrations per second.", "kHz", "WavesSoundLight", "Topic",
                                                "The unit of Moment when a Force in Newtons is multiplied by a Distance in Centimetres.", "Ncm", "Moments", "Topic",
                                                "The unit of Moment when a Force in Newtons is multiplied by a Distance in Metres.", "Nm", "Moments", "Topic",
                                                "The unit of Potetial Difference representing Millions of Volts.", "MV", "Electricity", "OhmsLawCircuit2",
                                                "The unit of Potetial Difference representing Thousands of Volts.", "kV", "Electricity", "OhmsLawCircuit2",
                                                "The unit of Power representing Millions of Watts.", "MW", "Energy", "Topic",
                                                "The unit of Power representing Thousands of Watts.", "kW", "Energy", "Topic",
                                                "The unit of Power when a Work in Joules is divided by a Time in Seconds.", "Watts", "Energy", "Topic",
                                                "The unit of Pressure representing Millions of Pascals.", "MPa", "Pressure", "Block",
                                                "The unit of Pressure representing Thousands of Pascals.", "kPa", "Pressure", "Block",
                                                "The unit of Pressure when a Force in Newtons is divided by a contact Area in square centimetres.", "N/cm²", "Pressure", "Block",
                                                "The unit of Pressure when a Force in Newtons is divided by a contact Area in square metres.", "N/m² (Pa)", "Pressure", "Block",
                                                "The unit of Resistance representing Millions of Ohms.", "M®", "Electricity", "OhmsLawCircuit4",
                                                "The unit of Resistance representing Thousands of Ohms.", "k®", "Electricity", "OhmsLawCircuit2",
                                                "The unit of Resistance when a Voltage in Volts is divided by a Current in Amps.", "Ohms", "Electricity", "OhmsLawCircuit2",
                                                "The unit of Speed when a Distance in Centimetres is divided by a Time in Seconds.", "cm/s", "Motion", "Topic",
                                                "The unit of Speed when a Distance in Metres is divided by a Time in Seconds.", "m/s", "Motion", "Topic",
                                                "The unit of Voltage representing Thousandths of an Volt.", "mV", "Electricity", "OhmsLawCircuit2",
                                                "The unit of Voltage when a Current in Amps is multiplied by a Resistance in Ohms.", "Volts", "Electricity", "OhmsLawCircuit2",
                                                "The unit of Volume when a length, width and height (in cm) are multiplied together.", "cm³", "Density", "Topic",
                                                "The unit of Work when a Force in Newtons is multiplied by a Distance in Metres.", "Joules", "Energy", "Topic",
                                                "This man gave his name to the unit of Frequency.", "Hertz", "WavesSoundLight", "Topic"
                                              };

        /// <summary>
        /// Equation bank, seven strings per row in the same layout as mcQuestion: description,
        /// correct equation, three wrong equations, topic and image name.
        /// </summary>
        public static string[] eqQuestion = { "The Equation for the Distance Travelled given the Time Taken for a journey and the Average Speed.", "Distance = Speed x Time", "Distance = Speed / Time", "Distance = Speed + Time", "Distance = Time / Speed", "Motion", "Topic",
                                              "The Equation for the Time Taken for a journey given the Average Speed and the Distance Travelled.", "Time = Distance / Speed", "Time = Distance x Speed", "Time = Distance - Speed", "Time = Speed / Distance", "Motion", "Topic",
                                              "The Equation for the Average Speed given the Time Taken to travel a known Distance Travelled.", "Speed = Distance / Time", "Speed = Distance x Time", "Speed = Distance - Time", "Speed = Time / Distance", "Motion", "Topic",
                                              "The Equation for the Work Done given the Power and the Time Taken.", "Work = Power x Time", "Work = Power / Time", "Work = Power + Time", "Work = Time / Power", "Energy", "Work",
                                              "The Equation for the Time Taken given the Work Done and the Power.", "Time = Work / Power", "Time = Work x Power", "Time = Work - Power", "Time = Power / Work", "Energy", "Work",
                                              "The Equation for the Power given the Work Done and the Time Taken.", "Power = Work / Time", "Power = Work x Time", "Power = Time / Work", "Power = Work - Time", "Energy", "Work",
                                              "The Equation for the Distance an object moves given the Force acting on it and the work that Force does.", "Distance = Work / Force", "Distance = Work x Force", "Distance = Work - Force", "Distance = Force / Work", "Energy", "Work",
                                              "The Equation for the Force given the Work it does on an object and the Distance the object is moved.", "Force = Work / Distance", "Force = Work x Distance", "Force = Work - Distance", "Force = Distance / Work", "Energy", "Work",
                                              "The Equation for the Work done by a Force on an object given the Force and the Distance the object is moved by it.", "Work = Force x Distance", "Work = Force + Distance", "Work = Force / Distance", "Work = Force - Distance", "Energy", "Work",
                                              "The Equation for the Distance from the Pivot given the Force and the Moment it creates on the object.", "Distance = Moment / Force", "Distance = Moment x Force", "Distance = Moment - Force", "Distance = Force / Moment", "Moments", "Topic",
                                              "The Equation for the Force given the Moment it creates and the Distance from the Pivot.", "Force = Moment / Distance", "Force = Moment x Distance", "Force = Moment - Distance", "Force = Distance / Moment", "Moments", "Topic",
                                              "The Equation for the Moment of a Force on an object given the Force and the Distance from the Pivot.", "Moment = Force x Distance", "Moment = Force + Distance", "Moment = Force / Distance", "Moment = Force - Distance", "Moments", "Topic",
                                              "The Equation for the Speed of a Wave given the Frequency and the Wavelength.", "Speed = Frequency x Wavelength", "Speed = Wavelength / Frequency", "Speed = Frequency + Wavelength", "Speed = Frequency / Wavelength", "WavesSoundLight", "Topic",
                                              "The Equation for the Wavelength of a Wave given the Speed and the Frequency.", "Wavelength = Speed / Frequency", "Wavelength = Speed x Frequency", "Wavelength = Speed - Frequency", "Wavelength = Frequency / Speed", "WavesSoundLight", "Topic",
                                              "The Equation for Frequency of a Wave the given the Wavelength and the Speed.", "Frequency = Speed / Wavelength", "Frequency = Speed x Wavelength", "Frequency = Speed + Wavelength", "Frequency = Wavelength / Speed", "WavesSoundLight", "Topic",
                                              "The Equation for the Current flowing when given the Charge and the Time.", "Current = Charge / Time", "Current = Charge x Time", "Current = Time / Charge", "Current = Charge + Time", "Electricity", "OhmsLawCircuit2",
                                              "The Equation for the Time when given the Current flowing and the Charge.", "Time = Charge / Current", "Time = Charge x Current", "Time = Charge - Current", "Time = Current / Charge", "Electricity", "OhmsLawCircuit2",
                                              "The Equation for the Charge passed when given the Current flowing and the Time.", "Charge = Current x Time", "Charge = Time / Current", "Charge = Current / Time", "Charge = Time + Current", "Electricity", "OhmsLawCircuit2",
                                              "The Equation for the Current flowing when given the Power and the Voltage.", "Current = Power / Voltage", "Current = Power x Voltage", "Current = Voltage / Power", "Current = Power + Voltage", "Electricity", "OhmsLawCircuit2",
                                              "The Equation for the Voltage when given the Current flowing and the Power.", "Voltage = Power / Current", "Voltage = Power x Current", "Voltage = Power - Current", "Voltage = Current / Power", "Electricity", "OhmsLawCircuit2",
                                              "The Equation for the Electrical Power when given the Current flowing and the Voltage.", "Power = Voltage x Current", "Power = Voltage / Current", "Power = Current / Voltage", "Power = Voltage + Current", "Electricity", "OhmsLawCircuit2",
                                              "The Equation for the Resistance when given the Current flowing and the Voltage.", "Resistance=Voltage/Current", "Resistance=VoltagexCurrent", "Resistance=Current/Voltage", "Resistance=Voltage+Current", "Electricity", "OhmsLawCircuit2",
                                              "The Equation for the Current when given the Resistance and the Voltage across it.", "Current=Voltage/Resistance", "Current=VoltagexResistance", "Current=Resistance/Voltage", "Current=Voltage+Resistance", "Electricity", "OhmsLawCircuit2",
                                              "The Equation for the Voltage when given the Current flowing and the Resistance.", "Voltage=Current x Resistance", "Voltage=Resistance/Current", "Voltage=Current/Resistance", "Voltage=Resistance+Current", "Electricity", "OhmsLawCircuit2",
                                              "The Equation for the contact Area when given the Force acting and the Pressure it creates.", "Area = Force / Pressure", "Area = Pressure / Force", "Area = Pressure x Force", "Area = Pressure + Force", "Pressure", "Block",
                                              "The Equation for the Pressure when given the Force acting and the Area it acts over.", "Pressure = Force / Area", "Pressure = Area / Force", "Pressure = Area x Force", "Pressure = Force x Distance", "Pressure", "Block",
                                              "The Equation for the Force acting when given the Pressure exerted and the Area the Force acts over.", "Force = Pressure x Area", "Force = Pressure / Area", "Force = Area / Pressure", "Force = Pressure - Area", "Pressure", "Block",
                                              "The Equation for the Volume when given the Mass of an object and its Density.", "Volume = Mass / Density", "Volume = Density / Mass", "Volume = Density x Mass", "Volume = Density + Mass", "Density", "Cylinder",
                                              "The Equation for the Density when given the Mass of an object and its Volume.", "Density = Mass / Volume", "Density = Volume / Mass", "Density = Volume x Mass", "Density = Mass x Distance", "Density", "Cylinder",
                                              "The Equation for the Mass of an object when given its Density and its Volume.", "Mass = Density x Volume", "Mass = Density / Volume", "Mass = Volume / Density", "Mass = Density - Volume", "Density", "Cylinder"
                                                };

    #endregion

        /// <summary>
        /// Rebuilds currentQuestions from allQuestions in three steps: copy, shuffle, then drop
        /// topics. Shuffling before filtering still leaves the survivors in random order, because
        /// RemoveAll keeps the relative order of what remains. If allQuestions is empty the result
        /// is an empty list; topic flags are read at call time, so changing them afterwards has no
        /// effect until this runs again.
        /// </summary>
        public static void CopyQuestionDatabase()
        {
            // Empties the list object that currentQuestions held before this call; the next line
            // replaces the reference with a new list, so the cleared object is seen only by code
            // that kept the old reference.
            currentQuestions.Clear();
            // ConvertAll with an identity delegate makes a new list holding the same elements as
            // allQuestions. The copy matters because MixList drains the list it is given;
            // shuffling allQuestions directly would leave the master pool empty.
            currentQuestions = allQuestions.ConvertAll<Question>(delegate(Question input) { return input; });
            // MixList returns a fresh shuffled list and empties the copy it was handed, so
            // currentQuestions now refers to the shuffled list.
            currentQuestions = MixList<Question>(currentQuestions);

            // Make sure at least one topic is on
            if (densityTopic == false && electricityTopic == false && energyTopic == false && heatTopic == false && magnetismTopic == false && momentsTopic == false
                && motionTopic == false && pressureTopic == false && spaceTopic == false && wavesSoundLightTopic == false)
            { pressureTopic = true; }

            // Scan current topics if they are off then remove them from the list
            #region TrimQList
            if (densityTopic == false || Guide.IsTrialMode == true)
            { currentQuestions.RemoveAll(q => q.qTopic == "Density"); }
            // Each of these topic tests is an OR with Guide.IsTrialMode, so in trial mode every
            // guarded topic is removed whatever its flag says. Only Pressure and Space lack that
            // guard, so in trial mode the list keeps just those two topics, and only the ones
            // whose flags are on; with both of those off it ends up empty even if other flags are
            // set.
            if (electricityTopic == false || Guide.IsTrialMode == true)
            { currentQuestions.RemoveAll(q => q.qTopic == "Electricity"); }
            if (energyTopic == false || Guide.IsTrialMode == true)
            { currentQuestions.RemoveAll(q => q.qTopic == "Energy"); }
            if (heatTopic == false || Guide.IsTrialMode == true)
            { currentQuestions.RemoveAll(q => q.qTopic == "Heat"); }
            if (magnetismTopic == false || Guide.IsTrialMode == true)
            { currentQuestions.RemoveAll(q => q.qTopic == "Magnetism"); }
            if (momentsTopic == false || Guide.IsTrialMode == true)
            { currentQuestions.RemoveAll(q => q.qTopic == "Moments"); }
            if (motionTopic == false || Guide.IsTrialMode == true)
            { currentQuestions.RemoveAll(q => q.qTopic == "Motion"); }
            // Pressure is filtered by its flag alone. Because the earlier all-off check forces
            // pressureTopic on, a game with every topic switched off still gets the Pressure
            // questions, in or out of trial mode.
            if (pressureTopic == false)
            { currentQuestions.RemoveAll(q => q.qTopic == "Pressure"); }
            // Space, like Pressure, is filtered by its flag alone, so trial mode keeps it whenever
            // spaceTopic is on.
            if (spaceTopic == false)
            { currentQuestions.RemoveAll(q => q.qTopic == "Space"); }
            if (wavesSoundLightTopic == false || Guide.IsTrialMode == true)
            { currentQuestions.RemoveAll(q => q.qTopic == "WavesSoundLight"); }
            #endregion
        }

        /// <summary>
        /// Draws elements out of inputList at random indices until it is empty, appending each to a
        /// new list, which gives a uniformly random order provided Random.Next is uniform. The type
        /// parameter is named Question, so inside this method Question means the caller's element
        /// type, and any List&lt;T&gt; works. The input list is emptied as a side effect and an
        /// empty input returns an empty list. Each RemoveAt shifts the later elements, so the cost
        /// grows with the square of the count.
        /// </summary>
        private static List<Question> MixList<Question>(List<Question> inputList)
        {

            List<Question> outputList = new List<Question>();
            // A new Random per call, seeded by its parameterless constructor.
            Random r = new Random();
            int randomIndex = 0;

            // The loop ends only when every element has been moved, so the output has exactly as
            // many elements as the input had, duplicates included.
            while (inputList.Count > 0)
            {
                // Next(0, Count) returns 0 to Count-1, so every remaining element can be chosen;
                // with three items left the index is 0, 1 or 2.
                randomIndex = r.Next(0, inputList.Count);
                outputList.Add(inputList[randomIndex]);
                // Removing the picked item is what lets the loop end and stops any element from
                // being chosen twice.
                inputList.RemoveAt(randomIndex);
            }

            return outputList;
        }


        /// <summary>
        /// Opens the storage device selector for PlayerIndex.One, waits for it to finish, and
        /// stores the chosen device in storageDevice. The loop polls IsCompleted with no sleep or
        /// yield, so the calling thread stays occupied until the player closes the selector, and
        /// the method returns only after that. Its only return value is true.
        /// </summary>
        public static bool IsStorageDeviceOK()
        {
            // No callback and no state object are passed; completion is detected by polling the
            // returned IAsyncResult, which is kept in the static result field.
            result = Guide.BeginShowStorageDeviceSelector(PlayerIndex.One, null, null);
            while (true)
            {
                if (result.IsCompleted == true)
                {
                    // EndShowStorageDeviceSelector is given the same result that
                    // BeginShowStorageDeviceSelector returned, and storageDevice receives whatever
                    // it yields.
                    storageDevice = Guide.EndShowStorageDeviceSelector(result);
                    return true;
                }
            }
        }

        /// <summary>
        /// Converts a score into a grade from 0 to 7. The percentage uses integer arithmetic and
        /// truncates: 9 of 12 gives 900/12 = 75. The thresholds are strict greater-than tests
        /// applied in rising order, each overwriting the last, so the highest one passed wins; 75
        /// is not above 75, so 9 of 12 gets grade 5, while 10 of 12 gives 83 and grade 6.
        /// totalPossible must not be 0, since integer division by zero throws
        /// DivideByZeroException.
        /// </summary>
        public static int GetGrade(int totalCorrect, int totalPossible)
        {
            // Multiplying by 100 before dividing keeps the percentage; dividing first would give 0
            // for any partial score, for example 9/12 = 0 in integer arithmetic.
            int percBuff = (totalCorrect * 100) / totalPossible;
            int gradeBuff = 0;
            // Scores of 30 percent or less, including 0, finish at grade 0; exactly 30 is not
            // above 30.
            if (percBuff > 0) { gradeBuff = 0; }
            if (percBuff > 30) { gradeBuff = 1; }
            if (percBuff > 40) { gradeBuff = 2; }
            if (percBuff > 45) { gradeBuff = 3; }
            // Exactly 50 percent stays at grade 3, since these boundaries are exclusive.
            if (percBuff > 50) { gradeBuff = 4; }
            if (percBuff > 60) { gradeBuff = 5; }
            if (percBuff > 75) { gradeBuff = 6; }
            // Anything above 90 percent is grade 7, including results over 100 when totalCorrect
            // exceeds totalPossible.
            if (percBuff > 90) { gradeBuff = 7; }
            return gradeBuff;
        }

        /// <summary>
        /// Builds Question objects from every table and appends them to allQuestions, one question
        /// type per pass of a small state machine: EQ, MC, TF, Term, Unit, then Calc, after which
        /// the loop stops. Rows are read by fixed column counts, so each table's layout must match
        /// its column constant. Each Calc row is turned into ten questions with random values.
        /// Nothing is cleared first, so calling it again appends another full set.
        /// </summary>
        public static void FillQuestionDatabase()
        {
            // Plays the jingle cue before any table is read.
            AudioManager.PlayCue("groupJingles");

            // Fill the list of questions with questions

			int part1 = 0;
			// These working variables are declared once outside the loops, so each Calc row
			// overwrites them. Every row in calcQuestion carries one of the four handled modes, so
			// each Calc question gets freshly written values.
			int part2 = 0;
			int part3 = 0;
			string mode = "";
			string aName = "";
			string bName = "";
			string cName = "";

            #region Setting Up Variable Calc Questions

            // One Random serves every Calc row, so consecutive draws continue a single sequence
            // instead of restarting for each question.
            Random r = new Random();

            #endregion

            // qt is the state of the loop below: each case loads one table and sets qt to the next
            // type, starting here at EQ.
            QuestionType qt = QuestionType.EQ;

            bool exit = false;
            #region Loading The Questions

            // Only the Calc case sets exit, so the loop runs six passes, one per question type, in
            // the fixed order the cases hand qt along.
            while (exit == false)
            {
                switch (qt)
                {
                    #region EQ //*************************************************************************
                    case QuestionType.EQ:
                        // EQ Questions
                        int EQCols = 7;
                        // Integer division gives the number of whole rows; any trailing strings
                        // that do not complete a row of seven are ignored.
                        int EQRows = eqQuestion.Length / EQCols;
                        for (int j = 0; j < EQRows; j++)
                        {
                            // Create the new question
                            Question q = new Question(QuestionType.EQ, "", "", "", "", "", "", 0, 0, 0, "", "", "", "", "", "");
                            // Column c of row j sits at j*7 + c; row 2, for example, starts at
                            // index 14 and its topic is at index 19.
                            q.qText = eqQuestion[j * EQCols + 0];
                            q.qRightAnswer = eqQuestion[j * EQCols + 1];
                            // Option 1 is set to the same string as the right answer, so in every
                            // EQ question option 1 is the correct one as stored here.
                            q.qOption1Text = eqQuestion[j * EQCols + 1];
                            q.qOption2Text = eqQuestion[j * EQCols + 2];
                            q.qOption3Text = eqQuestion[j * EQCols + 3];
                            q.qOption4Text = eqQuestion[j * EQCols + 4];
                            q.qTopic = eqQuestion[j * EQCols + 5];
                            q.qImage = eqQuestion[j * EQCols + 6];
                            // Questions are appended in table order, so allQuestions stays grouped
                            // by type until CopyQuestionDatabase shuffles a copy.
                            allQuestions.Add(q);
                        }

                        // Hands the next pass to multiple choice.
                        qt = QuestionType.MC;

                        break;
                    #endregion
                    #region MC  //*******************************************************************************

                    case QuestionType.MC:
                        // MC Questions
                        int MCCols = 7;
                        // Same seven-column layout as eqQuestion, so the index arithmetic matches
                        // the EQ case.
                        int MCRows = mcQuestion.Length / MCCols;
                        for (int j = 0; j < MCRows; j++)
                        {
                            Question q = new Question(QuestionType.MC, "", "", "", "", "", "", 0, 0, 0, "", "", "", "", "", "");
                            q.qText = mcQuestion[j * MCCols + 0];
                            q.qRightAnswer = mcQuestion[j * MCCols + 1];
                            // As with EQ, option 1 holds the correct answer, and options 2 to 4
                            // take the three wrong answers in table order.
                            q.qOption1Text = mcQuestion[j * MCCols + 1];
                            q.qOption2Text = mcQuestion[j * MCCols + 2];
                            q.qOption3Text = mcQuestion[j * MCCols + 3];
                            q.qOption4Text = mcQuestion[j * MCCols + 4];
                            q.qTopic = mcQuestion[j * MCCols + 5];
                            q.qImage = mcQuestion[j * MCCols + 6];
                            allQuestions.Add(q);
                        }

                        // Hands the next pass to true/false.
                        qt = QuestionType.TF;

                        break;
                    #endregion
                    #region TF //***********************************************************************************************
                    case QuestionType.TF:
                        // TF Questions
                        int TFCols = 4;
                        // Four columns per row; row 3, for example, starts at index 12.
                        int TFRows = tfQuestion.Length / TFCols;
                        for (int j = 0; j < TFRows; j++)
                        {
                            Question q = new Question(QuestionType.TF, "", "", "", "", "", "", 0, 0, 0, "", "", "", "", "", "");

                            q.qText = tfQuestion[j * TFCols + 0];
                            q.qRightAnswer = tfQuestion[j * TFCols + 1];
                            // Option texts are fixed to "True" and "False"; the stored answer
                            // column uses the same strings, so comparing an answer with an option
                            // is an exact, case-sensitive match. Options 3 and 4 are not assigned
                            // here.
                            q.qOption1Text = "True";
                            q.qOption2Text = "False";
                            q.qTopic = tfQuestion[j * TFCols + 2];
                            q.qImage = tfQuestion[j * TFCols + 3];
                            allQuestions.Add(q);
                        }

                        // Hands the next pass to Term.
                        qt = QuestionType.Term;

                        break;

                    #endregion
                    #region Term //*********************************************

                    case QuestionType.Term:
                        // Term Questions
                        int TermCols = 4;
                        // Four columns per row, the same arithmetic as the TF case.
                        int TermRows = termQuestion.Length / TermCols;
                        for (int j = 0; j < TermRows; j++)
                        {
                            // Only text, answer, topic and image are set; no option texts are
                            // assigned for Term questions.
                            Question q = new Question(QuestionType.Term, "", "", "", "", "", "", 0, 0, 0, "", "", "", "", "", "");
                            q.qText = termQuestion[j * TermCols + 0];
                            q.qRightAnswer = termQuestion[j * TermCols + 1];
                            q.qTopic = termQuestion[j * TermCols + 2];
                            q.qImage = termQuestion[j * TermCols + 3];
                            allQuestions.Add(q);
                        }

                        // Hands the next pass to Unit, which is followed by Calc.
                        qt = QuestionType.Unit;

                        break;

                    #endregion

                    #region Unit //***********************************************************

                    case QuestionType.Unit:

                        // Unit Questions                   
                        int UnitCols = 4;
                        // Same shape as Term: four columns per row and no option texts assigned.
                        int UnitRows = unitQuestion.Length / UnitCols;
                        for (int j = 0; j < UnitRows; j++)
                        {
                            Question q = new Question(QuestionType.Unit, "", "", "", "", "", "", 0, 0, 0, "", "", "", "", "", "");
                            q.qText = unitQuestion[j * UnitCols + 0];
                            q.qRightAnswer = unitQuestion[j * UnitCols + 1];
                            q.qTopic = unitQuestion[j * UnitCols + 2];
                            q.qImage = unitQuestion[j * UnitCols + 3];
                            allQuestions.Add(q);
                        }
                      
                        // Hands the last pass to Calc, the only case that ends the loop.
                        qt = QuestionType.Calc;

					break;
                    #endregion

                    #region Calc  //************************************************************************************************************

                    // Calc rows are templates: this case fills in numbers, stores the answer as
                    // text, and ends the whole load by setting exit.
                    case QuestionType.Calc:

                        // Calc Questions

                        int CalcCols = 12;
                        // Twelve columns per row, so row j begins at index j*12.
                        int CalcRows = calcQuestion.Length / CalcCols;
                        // Ten passes over every template, so each row yields ten questions with
                        // independently drawn numbers. The same pair of numbers can come up more
                        // than once: a 1DIV2 row has 13 × 8 = 104 possible pairs, and nothing
                        // removes repeats.
                        for (int i = 0; i < 10; i++)
                        {
                            for (int j = 0; j < CalcRows; j++)
                            {
                                // A fresh Question for every template and pass; the loop variables
                                // above carry the numbers into it.
                                Question q = new Question(QuestionType.Calc, "", "", "", "", "", "", 0, 0, 0, "", "", "", "", "", "");

                                // Column 5 holds the operation code.
                                mode = calcQuestion[j * CalcCols + 5];

                                // Every case fills part1, part2 and part3 so that part1 is the
                                // answer and a whole number, and puts part2 then part3 into the
                                // text in that order. The code says which shown number acts on
                                // which: "1DIV2" answers the first shown divided by the second,
                                // "2DIV1" the second divided by the first, and "1TIMES2" and
                                // "2TIMES1" both answer their product.
                                switch (mode)
                                {
                                    case "1DIV2":
                                        // part3 is 2 to 9 and part1 is 2 to 14, since Next
                                        // excludes its upper bound.
                                        part3 = r.Next(2, 10);
                                        part1 = r.Next(2, 15);
                                        // The dividend is built as a product so the division comes
                                        // out even. With part3 = 4 and part1 = 7, part2 = 28: the
                                        // text shows 28 then 4 and the answer is 28 / 4 = 7.
                                        part2 = part1 * part3;
                                        // Text pieces and numbers alternate: piece 0, part2, unit
                                        // 1, piece 2, part3, unit 3, closing piece 4. For the
                                        // first template with the numbers above this reads
                                        // "...Mass of the cylinder is 28g and its Volume is 4cm³
                                        // then what is the Density...".
                                        q.qText = calcQuestion[j * CalcCols + 0] + part2 + calcQuestion[j * CalcCols + 1] + calcQuestion[j * CalcCols + 2] + part3 + calcQuestion[j * CalcCols + 3] + calcQuestion[j * CalcCols + 4];
                                        // Columns 9 to 11 name the answer quantity, the first
                                        // shown value and the second shown value, matching A, B
                                        // and C below.
                                        aName = calcQuestion[j * CalcCols + 9];
                                        bName = calcQuestion[j * CalcCols + 10];
                                        cName = calcQuestion[j * CalcCols + 11];
                                        break;

                                    case "2DIV1":
                                        // part2 is 2 to 9 and part1 is 2 to 14.
                                        part2 = r.Next(2, 10);
                                        part1 = r.Next(2, 15);
                                        // With part2 = 5 and part1 = 6, part3 = 30: the text shows
                                        // 5 then 30 and the answer is 30 / 5 = 6.
                                        part3 = part2 * part1;
                                        q.qText = calcQuestion[j * CalcCols + 0] + part2 + calcQuestion[j * CalcCols + 1] + calcQuestion[j * CalcCols + 2] + part3 + calcQuestion[j * CalcCols + 3] + calcQuestion[j * CalcCols + 4];
                                        aName = calcQuestion[j * CalcCols + 9];
                                        bName = calcQuestion[j * CalcCols + 10];
                                        cName = calcQuestion[j * CalcCols + 11];
                                        break;

                                    case "1TIMES2":
                                        // part2 is 2 to 8 and part3 is 2 to 10, so the answer
                                        // part1 runs from 4 to 80.
                                        part2 = r.Next(2, 9);
                                        part3 = r.Next(2, 11);
                                        // With part2 = 3 and part3 = 7, the text shows 3 then 7
                                        // and the answer is 21.
                                        part1 = part2 * part3;
                                        q.qText = calcQuestion[j * CalcCols + 0] + part2 + calcQuestion[j * CalcCols + 1] + calcQuestion[j * CalcCols + 2] + part3 + calcQuestion[j * CalcCols + 3] + calcQuestion[j * CalcCols + 4];
                                        aName = calcQuestion[j * CalcCols + 9];
                                        bName = calcQuestion[j * CalcCols + 10];
                                        cName = calcQuestion[j * CalcCols + 11];
                                        break;

                                    // Same draws and product as 1TIMES2: multiplication does not
                                    // depend on order, so the two codes produce the same numbers
                                    // and the same text order.
                                    case "2TIMES1":
                                        part2 = r.Next(2, 9);
                                        part3 = r.Next(2, 11);
                                        part1 = part2 * part3;
                                        q.qText = calcQuestion[j * CalcCols + 0] + part2 + calcQuestion[j * CalcCols + 1] + calcQuestion[j * CalcCols + 2] + part3 + calcQuestion[j * CalcCols + 3] + calcQuestion[j * CalcCols + 4];
                                        aName = calcQuestion[j * CalcCols + 9];
                                        bName = calcQuestion[j * CalcCols + 10];
                                        cName = calcQuestion[j * CalcCols + 11];
                                        break;
                                    // Every row in calcQuestion uses one of the four codes above,
                                    // so this branch is not taken with the tables as they stand.
                                    default:
                                        break;
                                }
                                // The operation code and the three numbers are stored on the
                                // question, with A the answer, B the first shown value and C the
                                // second.
                                q.qCalcOrder = mode;
                                q.A = part1;
                                q.B = part2;
                                q.C = part3;
                                // The quantity names follow the same A, B, C order as the numbers.
                                q.aName = aName;
                                q.bName = bName;
                                q.cName = cName;


                                // The right answer is stored as plain decimal digits with no unit;
                                // the unit goes separately into correctUnit.
                                q.qRightAnswer = part1.ToString();

                                // Columns 6 to 8 give the answer unit, topic and image name.
                                q.correctUnit = calcQuestion[j * CalcCols + 6];
                                q.qTopic = calcQuestion[j * CalcCols + 7];
                                q.qImage = calcQuestion[j * CalcCols + 8];
                                allQuestions.Add(q);
                            }
                        }
                        // Calc is the last type, so setting exit ends the outer loop after this
                        // pass.
                        exit = true;
                        break;

                    #endregion

                    // qt only ever holds the six handled values, so this case is not reached.
                    default:
                        break;
                }
            }
            #endregion
        }

    }
}
