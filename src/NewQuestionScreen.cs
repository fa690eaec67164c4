/*
 * Shows one quiz question as a popup screen for up to four local players, collects each player's
 * gamepad answer, and closes when the countdown runs out or two seconds after every alive player
 * has answered. The constructor picks the least recently used question of the requested type,
 * shuffles its options or builds a 16-cell grid, resets the shared per-player arrays in WorldRules
 * and starts both timers. LoadContent must run after the constructor, because it builds image
 * paths from qTopic and qResourceName. HandleInput writes answers, times and responded flags into
 * WorldRules, raises Accepted and exits; Draw renders from those same fields.
 */
#region Using Statements
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Xna.Framework;

using Microsoft.Xna.Framework.Graphics;

using Microsoft.Xna.Framework.Input;

using Microsoft.Xna.Framework.Audio;

using Microsoft.Xna.Framework.GamerServices;

#endregion

namespace BrainBox360Physics
{
    /// <summary>
    /// Per-player arrays below are indexed by PlayerIndex 0-3. By the X and Y tables, the players
    /// sit top-left, top-right, bottom-left and bottom-right around the central question frame,
    /// matching the avatar viewports placed at the end of Draw.
    /// </summary>
    public class NewQuestionScreen : GameScreen
    {
        #region Fields

        // Info for answering the questions
        int[] keyPadXPos = new int[4] { 150, 1030, 150, 1030 };
        /// <summary>
        /// keyPadXPos and keyPadYPos place each player's keypad digit. Players 0 and 2 share the
        /// left column at x 150 and players 1 and 3 the right column at x 1030; the rows are 210
        /// and 520.
        /// </summary>
        int[] keyPadYPos = new int[4] { 210, 210, 520, 520 };
        /// <summary>
        /// Position of the digits a player has typed so far on a calculation question. The X values
        /// match the keypad so the entry sits in the same column, but on rows 340 and 475.
        /// </summary>
        int[] digitsXPos = new int[4] { 150, 1030, 150, 1030 };
        int[] digitsYPos = new int[4] { 340, 340, 475, 475 };

        /// <summary>
        /// Vertical position of the "DONE" label shown once a player has answered. It reuses
        /// digitsXPos for the horizontal position.
        /// </summary>
        int[] doneYPos = new int[4] { 210, 210, 470, 470 };

        /// <summary>
        /// Latest left thumbstick reading for each player, refreshed every HandleInput call on
        /// calculation questions and used only to derive LeftStickValue.
        /// </summary>
        Vector2[] PlayerLSPOS = new Vector2[4] { Vector2.Zero, Vector2.Zero, Vector2.Zero, Vector2.Zero };

        /// <summary>
        /// Key currently highlighted on each player's keypad. Digits 1-9 form a three by three grid
        /// in phone order, with 0 under 8, so 5 is the centre key each player starts on.
        /// </summary>
        int[] PlayerKeyPadValue = new int[4] { 5, 5, 5, 5 };
        /// <summary>
        /// Stick direction as a keypad cell from 1 to 9, where 5 is centred, 2 up, 8 down, 4 left
        /// and 6 right. Starting at 5 matches a stick at rest, so the first frame does not register
        /// a move.
        /// </summary>
        int[] LeftStickValue = new int[4] { 5, 5, 5, 5 };
        /// <summary>
        /// Previous stick cell per player. A move counts only on the frame the cell changes, so
        /// holding the stick steps the keypad once rather than every frame.
        /// </summary>
        int[] OldLeftStickValue = new int[4] { 5, 5, 5, 5 };

        bool endTimerStarted = false;

        // Info for various types of questions
        const string usageText = " $n $n A button = Okay $n $n B button = Cancel";

        /// <summary>
        /// Recomputed on every HandleInput call: it starts true and is cleared by any player whose
        /// responded flag differs from their alive flag.
        /// </summary>
        private bool answeringCompleted;

        /// <summary>
        /// Sixteen answer labels for Term and Unit questions, filled row by row into a four by four
        /// grid. Index i sits in column i % 4 and row i / 4, both in HandleInput's button pairs and
        /// in Draw.
        /// </summary>
        string[] termGridText = new string[16] { "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "" };
        /// <summary>
        /// Countdown for the whole question. Started in the constructor and advanced only while
        /// answering is still open; its elapsed time becomes each player's response time.
        /// </summary>
        Timer timer = new Timer();
        /// <summary>
        /// Two-second pause that starts counting only once every alive player has answered, giving
        /// the end jingle time before the screen closes.
        /// </summary>
        Timer endTimer = new Timer();

        bool DPadUsed;
        bool timeOver;
        /// <summary>
        /// seeMethod and seeAnswer latch to true when the matching input arrives in revise mode,
        /// and nothing on this screen sets them back to false.
        /// </summary>
        bool seeMethod;
        bool seeAnswer;

        // Local Question
        string qText, optionAText, optionBText, optionXText, optionYText;
        string aName, bName, cName, calcType;
        /// <summary>
        /// GameTime captured in the constructor. HandleInput passes this stored object, not a fresh
        /// one, to both timers' Update calls.
        /// </summary>
        GameTime gameTime;
        /// <summary>
        /// For calculation questions A is the answer and B and C the given values. numericAnswer is
        /// set from A and is what Draw shows as the answer and as the first value in the worked
        /// method.
        /// </summary>
        int A, B, C, numericAnswer;
        string correctAnswer;
        string correctUnit;

        string qTopic, qResourceName, qID;
        /// <summary>
        /// Question type chosen by the caller. It selects the branch in the constructor,
        /// LoadContent, HandleInput and Draw, so all four must handle the same set of types.
        /// </summary>
        QuestionType qType;

        SpriteFont smallFont;
        SpriteFont BBFont;
        SpriteFont BBLrgFont;
        Texture2D blankTexture;

        /// <summary>
        /// Raised once, when time is over, just before the screen calls ExitScreen.
        /// </summary>
        public event EventHandler<EventArgs> Accepted;
        public event EventHandler<EventArgs> Cancelled;

        Texture2D titleTexture0;
        Texture2D questionBoxTexture;
        Texture2D resourceTexture;
        Texture2D currentTitleTexture;
        Texture2D titleTexture2;
        /// <summary>
        /// Recomputed at the start of every Draw, including its slide offset, and also read by
        /// ShowMethod to place the worked-method panel over the image.
        /// </summary>
        Vector2 resourcePosition;

        #endregion

        #region Initialization

        /// <summary>
        /// Picks the question, prepares its options and resets the shared answer state for all four
        /// players, so a new screen must be built for each question rather than reused.
        /// </summary>
        public NewQuestionScreen(QuestionType qType, GameTime gameTime)
        {
            endTimerStarted = false;

            this.gameTime = gameTime;

            AudioManager.PlayCue("groupJingles");

            int i;

            Random rand = new Random();
            // rand.Next(0, 1000) gives 0-999, and % 100 narrows it to 0-99. Only the Term and Unit
            // cases use it, through a further % 16 that picks a grid cell.
            int randomSlot = rand.Next(0, 1000);

            randomSlot %= 100;
            // Assign the question type from incoming info
            this.qType = qType;
            // Flags shared game state that a question is on screen. It is cleared again in
            // HandleInput when time runs out.
            WorldRules.activeQuestion = true;
            // Clear out player responses and initialize the animations
            for (i = 0; i < 4; i++)
            {
                // Every player starts each question with an empty response string and no answer
                // recorded.
                WorldRules.playerResponse[i] = "";
                WorldRules.playerResponded[i] = false;
                // Non-responders keep the full question time as their recorded response time. A
                // player who answers overwrites it with the timer's elapsed value.
                WorldRules.playerResponseTime[i] = WorldRules.questionTime;
                // Each player's avatar animation is reset to the same preset for the new question,
                // and the time-over path in HandleInput resets it to the same preset again.
                WorldRules.avatarAnimation[i] = new AvatarAnimation(WorldRules.allHappyPresets[1]);
            }

            // The looping question music is stored in WorldRules so HandleInput can stop it when
            // the question ends.
            WorldRules.questionMusic = AudioManager.GetCue("GroupDrumLoops");
            WorldRules.questionMusic.Play();

            // Assign the question
            WorldRules.questionNumber++;
            // Both counters advance together here. questionNumber stamps most chosen questions and
            // questionOrder stamps Term questions.
            WorldRules.questionOrder++;

            string oldText;

            // Scratch list of the four option texts for shuffling. It is filled by the EQ and MC
            // cases only.
            string[] options = new string[4] { "", "", "", "" };
            int spot1 = 0;
            int spot2 = 0;
                
            switch (this.qType)
            {
                    #region EQ  
                // Every case picks its question the same way. Sorting by orderUsed puts the least
                // recently used questions first, Find takes the first one of this type, and
                // stamping orderUsed with the current question number sends it to the back for the
                // next pick.
                case QuestionType.EQ:
                    // Select a question


                    WorldRules.currentQuestions.Sort(delegate(Question q1, Question q2)
                    {
                        // List.Sort is not stable, so among questions with equal orderUsed, such
                        // as several never used yet, the one chosen does not follow their position
                        // in the list.
                        return q1.orderUsed.CompareTo(q2.orderUsed);
                    }
                    );
                    // This relies on currentQuestions holding at least one EQ question, since
                    // every following line reads from Q.
                    Question Q = WorldRules.currentQuestions.Find(delegate(Question q) { return q.qType == QuestionType.EQ; });


                    qText = Q.qText;
                    correctAnswer = Q.qRightAnswer;
                    optionAText = Q.qOption1Text;
                    optionBText = Q.qOption2Text;
                    optionXText = Q.qOption3Text;
                    optionYText = Q.qOption4Text;
                    qTopic = Q.qTopic;
                    qResourceName = Q.qImage;
                    // Stamping orderUsed after reading the question keeps it from being chosen
                    // again until every other EQ question has a lower or equal stamp.
                    Q.orderUsed = WorldRules.questionNumber;

                    // Keeps the correct text in shared state. It is set here from the unshuffled
                    // question, so it stays correct whatever order the options end up in.
                    WorldRules.lastCorrectAnswer = Q.qRightAnswer;

                    // Randomize answer options
                    options[0] = optionAText;
                    options[1] = optionBText;
                    options[2] = optionXText;
                    options[3] = optionYText;

                    spot1 = 0;
                    spot2 = 0;

                    // Seven random swaps of two of the four slots. A swap where spot1 equals spot2
                    // leaves the order unchanged, so the options can stay in their stored order.
                    // HandleInput compares the chosen text rather than a slot, which is why
                    // shuffling cannot break marking.
                    for (int i0 = 0; i0 < 7; i0++)
                    {
                        spot1 = RandomMath.Random.Next(4);
                        spot2 = RandomMath.Random.Next(4);

                        oldText = options[spot1];
                        options[spot1] = options[spot2];
                        options[spot2] = oldText;
                    }

                    // The shuffled texts go back into the A, B, X and Y fields, which decide which
                    // button and colour each option gets.
                    optionAText = options[0] ;
                    optionBText = options[1];
                    optionXText = options[2];
                    optionYText = options[3];
                    break;
                #endregion
                #region MC
                // Same pick and shuffle as EQ, but with four swaps instead of seven.
                case QuestionType.MC:
                    // Select a question


                    WorldRules.currentQuestions.Sort(delegate(Question q1, Question q2)
                    {
                        return q1.orderUsed.CompareTo(q2.orderUsed);
                    }
                    );
                    Question Q1 = WorldRules.currentQuestions.Find(delegate(Question q) { return q.qType == QuestionType.MC; });


                    qText = Q1.qText;
                    correctAnswer = Q1.qRightAnswer;
                    optionAText = Q1.qOption1Text;
                    optionBText = Q1.qOption2Text;
                    optionXText = Q1.qOption3Text;
                    optionYText = Q1.qOption4Text;
                    qTopic = Q1.qTopic;
                    qResourceName = Q1.qImage;
                    Q1.orderUsed = WorldRules.questionNumber;

                    // Randomize answer options
                    options[0] = optionAText;
                    options[1] = optionBText;
                    options[2] = optionXText;
                    options[3] = optionYText;

                    WorldRules.lastCorrectAnswer = Q1.qRightAnswer;

                    spot1 = 0;
                    spot2 = 0;

                    // Four swaps, each of which may swap a slot with itself. For example, the
                    // pairs (0,2), (1,1), (3,0) and (2,2) leave the order 3, 1, 0, 2 from the
                    // original four slots.
                    for (int i0 = 0; i0 < 4; i0++)
                    {
                        spot1 = RandomMath.Random.Next(4);
                        spot2 = RandomMath.Random.Next(4);

                        oldText = options[spot1];
                        options[spot1] = options[spot2];
                        options[spot2] = oldText;
                    }

                    optionAText = options[0];
                    optionBText = options[1];
                    optionXText = options[2];
                    optionYText = options[3];
                    break;
                #endregion
                #region TF
                // True/False keeps only two option texts and does no shuffling. Draw shows fixed
                // "True" and "False" labels, and HandleInput turns A and B into those same words.
                case QuestionType.TF:
                    // Select a question

                    WorldRules.currentQuestions.Sort(delegate(Question q1, Question q2)
                    {
                        return q1.orderUsed.CompareTo(q2.orderUsed);
                    }
                    );
                    
                    Question Q2 = WorldRules.currentQuestions.Find(delegate(Question q) { return q.qType == QuestionType.TF; });


                    qText = Q2.qText;
                    correctAnswer = Q2.qRightAnswer;
                    optionAText = Q2.qOption1Text;
                    // The second option goes into the Y field, so for this type the B and X option
                    // fields are left as they were before.
                    optionYText = Q2.qOption2Text;
                    qTopic = Q2.qTopic;
                    qResourceName = Q2.qImage;
                    Q2.orderUsed = WorldRules.questionNumber;

                    WorldRules.lastCorrectAnswer = Q2.qRightAnswer;

                    break;
                #endregion
                #region Term
                // Term questions show a four by four grid of answer texts: fifteen or sixteen come
                // from other Term questions, and the correct one overwrites one cell.
                case QuestionType.Term:
                    // Select a question

                    WorldRules.currentQuestions.Sort(delegate(Question q1, Question q2)
                    {
                        return q1.orderUsed.CompareTo(q2.orderUsed);
                    }
                    );
                    
                    Question Q3 = WorldRules.currentQuestions.Find(delegate(Question q) { return q.qType == QuestionType.Term; });
                    // The distractor pool comes from allQuestions, not currentQuestions, so it can
                    // include Term questions outside the current set.
                    List<Question> Q3options = WorldRules.allQuestions.FindAll(delegate(Question q) { return q.qType == QuestionType.Term; });

                    qText = Q3.qText;
                    correctAnswer = Q3.qRightAnswer;

                    // Removes the chosen question itself so its answer cannot also appear as a
                    // distractor from the pool.
                    Q3options.Remove(Q3);

                    int numOptions = Q3options.Count;

                    // Marks which pool entries are already on the grid so each distractor appears
                    // at most once.
                    int[] questionUsed = new int[numOptions];
                    for (int i0 = 0; i0 < numOptions; i0++)
                    {
                        questionUsed[i0] = 0;
                    }
                    // Fills all 16 cells. The inner loop keeps drawing random indices until it
                    // finds an unused one, so it only finishes when the pool holds at least 16
                    // entries.
                    for (int i0 = 0; i0 < 16; i0++)
                    {
                        bool unused = false;
                        int whichOne = 0;
                        while (!unused)
                        {
                            // Rejection sampling. As the grid fills, more draws hit used entries;
                            // with a pool of exactly 16, the last cell waits for the single
                            // remaining index.
                            whichOne = RandomMath.Random.Next(numOptions);
                            if (questionUsed[whichOne] == 0)
                            {
                                questionUsed[whichOne] = 1;
                                unused = true;
                                termGridText[i0] = Q3options[whichOne].qRightAnswer;
                            }
                        }
                    }

                    // The correct answer overwrites one distractor at cell randomSlot % 16. For
                    // example, 37 puts it in cell 5, so the grid always shows exactly one right
                    // answer.
                    termGridText[randomSlot % 16] = Q3.qRightAnswer;

                    // Stamps the chosen question with questionOrder, which moves it behind other
                    // Term questions in the next sort by orderUsed.
                    Q3.orderUsed = WorldRules.questionOrder;
                    WorldRules.lastCorrectAnswer = Q3.qRightAnswer;

                    break;
                #endregion
                #region Unit
                // Unit questions build their grid exactly as Term does, from the Unit pool, and
                // write into the same termGridText array.
                case QuestionType.Unit:
                    // Select a question

                    WorldRules.currentQuestions.Sort(delegate(Question q1, Question q2)
                    {
                        return q1.orderUsed.CompareTo(q2.orderUsed);
                    }
                    );
                    
                    Question Q4 = WorldRules.currentQuestions.Find(delegate(Question q) { return q.qType == QuestionType.Unit; });
                    List<Question> Q4options = WorldRules.allQuestions.FindAll(delegate(Question q) { return q.qType == QuestionType.Unit; });

                    qText = Q4.qText;
                    correctAnswer = Q4.qRightAnswer;

                    Q4options.Remove(Q4);


                    int numOptions0 = Q4options.Count;

                    int[] questionUsed0 = new int[numOptions0];
                    for (int i0 = 0; i0 < numOptions0; i0++)
                    {
                        questionUsed0[i0] = 0;
                    }
                    for (int i0 = 0; i0 < 16; i0++)
                    {
                        bool unused = false;
                        int whichOne = 0;
                        while (!unused)
                        {
                            whichOne = RandomMath.Random.Next(numOptions0);
                            if (questionUsed0[whichOne] == 0)
                            {
                                questionUsed0[whichOne] = 1;
                                unused = true;
                                termGridText[i0] = Q4options[whichOne].qRightAnswer;
                            }
                        }
                    }

                    // As with Term, one random cell among 0-15 is overwritten with the correct
                    // unit, replacing whichever distractor was drawn there.
                    termGridText[randomSlot % 16] = Q4.qRightAnswer;

                    Q4.orderUsed = WorldRules.questionNumber;
                    WorldRules.lastCorrectAnswer = Q4.qRightAnswer;
                    break;
                #endregion
                #region calc
                // Calculation questions keep numbers instead of option texts. calcType chooses how
                // ShowMethod lays out the working, and the three names label the quantities.
                case QuestionType.Calc:
                    // Select a question
                    WorldRules.currentQuestions.Sort(delegate(Question q1, Question q2)
                    {
                        return q1.orderUsed.CompareTo(q2.orderUsed);
                    }
                    );
                    
                    Question Q5 = WorldRules.currentQuestions.Find(delegate(Question q) { return q.qType == QuestionType.Calc; });

                    calcType = Q5.qCalcOrder;
                    A = Q5.A;
                    B = Q5.B;
                    C = Q5.C;
                    // The answer players must type is A. Players enter it as at most two digits on
                    // the keypad in HandleInput.
                    numericAnswer = A;
                    correctUnit = Q5.correctUnit;
                    qText = Q5.qText;
                    aName = Q5.aName;
                    bName = Q5.bName;
                    cName = Q5.cName;
                    qTopic = Q5.qTopic;
                    qResourceName = Q5.qImage;
                    Q5.orderUsed = WorldRules.questionNumber;
                    WorldRules.lastCorrectAnswer = Q5.qRightAnswer;
                    break;
                    #endregion
            }

            // As a popup, the screen is drawn over the one beneath it, and Draw dims that screen
            // with FadeBackBufferToBlack instead of clearing it.
            IsPopup = true;
            TransitionOnTime = TimeSpan.FromSeconds(0.75);
            TransitionOffTime = TimeSpan.FromSeconds(0.75);
            // The extra TransitionOnTime lets players keep the full answer time after the screen
            // has slid in.
            timer.Start(WorldRules.questionTime + TransitionOnTime.TotalSeconds);

            // After all the questions are answered, the the end of answering jingle will play, and then
            //   wait 2 seconds for it to finish
            endTimer.Start(2);
        }

        /// <summary>
        /// This function is used to make fit longer text on the screen
        /// </summary>
        private string parseText(string text, SpriteFont font, int Width)
        {

            // Greedy word wrap: words are added to the current line until the next word would push
            // it past Width, then the line is closed with a newline. Words are never split, so a
            // single word wider than Width still overflows.
            string tempLine = string.Empty;
            string resultString = string.Empty;
            string[] wordArray = text.Split(' ');


            foreach (string word in wordArray)
            {
                // The test measures the line plus the next word without its trailing space. For
                // example, with Width 700, a line measuring 650 and a word measuring 80 gives 730,
                // so that word starts a new line.
                if (font.MeasureString(tempLine + word).Length() > Width)
                {
                    resultString += tempLine + '\n';
                    tempLine = string.Empty;
                }

                tempLine = tempLine + word + ' ';
            }

            // The last, unfinished line is appended without a newline. Every line in the result
            // keeps one trailing space after its last word.
            return resultString + tempLine;
        }


        /// <summary>
        /// Loads the fonts and textures for the question.
        /// </summary>
        public override void LoadContent()
        {
            // Three fonts serve different roles: smallFont is loaded here, BBLrgFont draws
            // question text and BBFont draws options, grid cells and worked methods.
            smallFont = ScreenManager.Content.Load<SpriteFont>("Fonts/MessageBox");

            BBFont = ScreenManager.Content.Load<SpriteFont>("Fonts/MirLargeFont2");
            BBLrgFont = ScreenManager.Content.Load<SpriteFont>("Fonts/MirLargeFont");

            blankTexture = ScreenManager.Content.Load<Texture2D>("Textures/blank");

            titleTexture2 = ScreenManager.Game.Content.Load<Texture2D>("Textures/Headers/feature_icons_title");

            // titleTexture0 is loaded only inside the switch below, so this copies whatever
            // titleTexture0 held before that load.
            currentTitleTexture = titleTexture0;
            // Each type loads its own header and question box. Draw uses titleTexture0's width to
            // centre the header, so every type handled by Draw needs a case here.
            switch (qType)
            {
                case QuestionType.EQ:
                    {
                        titleTexture0 = ScreenManager.Game.Content.Load<Texture2D>("Textures/Headers/equation_title");
                        questionBoxTexture = ScreenManager.Game.Content.Load<Texture2D>("Textures/Screens/eq_question_box");
                        // Quiz images are looked up by topic folder and image name, both copied
                        // from the question in the constructor.
                        resourceTexture = ScreenManager.Game.Content.Load<Texture2D>("Textures/QuizImages/" + qTopic + "/" + qResourceName);
                        break;
                    }
                case QuestionType.MC:
                    {
                        titleTexture0 = ScreenManager.Game.Content.Load<Texture2D>("Textures/Headers/mc_title");
                        questionBoxTexture = ScreenManager.Game.Content.Load<Texture2D>("Textures/Screens/mc_question_box2");
                        resourceTexture = ScreenManager.Game.Content.Load<Texture2D>("Textures/QuizImages/" + qTopic + "/" + qResourceName);
                        break;
                    }
                case QuestionType.TF:
                    {
                        titleTexture0 = ScreenManager.Game.Content.Load<Texture2D>("Textures/Headers/tf_title");
                        questionBoxTexture = ScreenManager.Game.Content.Load<Texture2D>("Textures/Screens/tf_question_box");
                        resourceTexture = ScreenManager.Game.Content.Load<Texture2D>("Textures/QuizImages/" + qTopic + "/" + qResourceName);
                        break;
                    }
                // Term and Unit load no quiz image, because their grid takes the space where other
                // types draw resourceTexture.
                case QuestionType.Term:
                    {
                        titleTexture0 = ScreenManager.Game.Content.Load<Texture2D>("Textures/Headers/term_title");
                        questionBoxTexture = ScreenManager.Game.Content.Load<Texture2D>("Textures/Screens/term_question_box2");
                        break;
                    }
                case QuestionType.Unit:
                    {
                        titleTexture0 = ScreenManager.Game.Content.Load<Texture2D>("Textures/Headers/unit_title");
                        questionBoxTexture = ScreenManager.Game.Content.Load<Texture2D>("Textures/Screens/unit_question_box2");
                        break;
                    }
                case QuestionType.Calc:
                    {
                        titleTexture0 = ScreenManager.Game.Content.Load<Texture2D>("Textures/Headers/calc_title");
                        questionBoxTexture = ScreenManager.Game.Content.Load<Texture2D>("Textures/Screens/calc_question_box");
                        resourceTexture = ScreenManager.Game.Content.Load<Texture2D>("Textures/QuizImages/" + qTopic + "/" + qResourceName);
                        break;
                    }
            }

            // Called after the type-specific loads.
            base.LoadContent();
        }


        #endregion

        #region Handle Input


        /// <summary>
        /// Responds to user input, recording each player's answer.
        /// </summary>
        public override void HandleInput(InputState input)
        {
            // In revise mode the method and answer displays are turned on by input and stay on for
            // the rest of this question.
            if (input.ShowMethod && WorldRules.reviseMode)
                seeMethod = true;

            if (input.ShowAnswer && WorldRules.reviseMode)
                seeAnswer = true;

            // Assumes the question is finished until a player still missing an answer clears the
            // flag inside the switch.
            answeringCompleted = true;

            switch (qType)
            {
                #region EQ
                // Every branch walks the four players the same way: new button presses add to a
                // pending response string, a complete string is turned into the answer text and
                // timestamped, and each player is then checked for completion.
                case QuestionType.EQ:
                    {
                        int idx;
                        for (idx = 0; idx < 4; idx++)
                        {
                            // Each button stores its own letter, which names the option drawn in
                            // that button's colour: A green, B red, X blue and Y yellow.
                            if ((input.IsNewButtonPress(Buttons.A, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "A";

                            if ((input.IsNewButtonPress(Buttons.B, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "B";

                            if ((input.IsNewButtonPress(Buttons.X, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "X";

                            if ((input.IsNewButtonPress(Buttons.Y, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "Y";


                            // check first to see if the player has answered the question
                            if ((WorldRules.alivePlayer[idx]) &&
                                 (WorldRules.playerResponse[idx].Length >= 1) &&
                                 (!WorldRules.playerResponded[idx]))
                            {
                                // The chosen button becomes the option's text, so the marker
                                // compares texts and the shuffle order does not matter. If two
                                // buttons are pressed in the same frame, the string such as "AB"
                                // matches no case and is kept as it is.
                                switch (WorldRules.playerResponse[idx])
                                {
                                    case "A":
                                        {
                                            WorldRules.playerResponse[idx] = optionAText;
                                            break;
                                        }
                                    case "B":
                                        {
                                            WorldRules.playerResponse[idx] = optionBText;
                                            break;
                                        }
                                    case "X":
                                        {
                                            WorldRules.playerResponse[idx] = optionXText;
                                            break;
                                        }
                                    case "Y":
                                        {
                                            WorldRules.playerResponse[idx] = optionYText;
                                            break;
                                        }
                                }


                                // Setting this stops any further presses from this player being
                                // recorded for this question.
                                WorldRules.playerResponded[idx] = true;
                                // Elapsed question time rounded to five decimal places. Players
                                // who never answer keep the full questionTime set in the
                                // constructor.
                                WorldRules.playerResponseTime[idx] = Math.Round(timer.CurrentDuration, 5);
                            }
                            // A player counts as finished when responded matches alive. So alive
                            // players must have answered, and players who are not alive must not
                            // be marked as answered.
                            if (WorldRules.playerResponded[idx] != WorldRules.alivePlayer[idx])
                                answeringCompleted = false;
                        }
                        break;

                    }
                #endregion
                #region MC
                // Multiple choice takes input exactly as EQ: one press of A, B, X or Y picks the
                // option drawn in that button's colour.
                case QuestionType.MC:
                    {
                        int idx;
                        for (idx = 0; idx < 4; idx++)
                        {
                            if ((input.IsNewButtonPress(Buttons.A, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "A";

                            if ((input.IsNewButtonPress(Buttons.B, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "B";

                            if ((input.IsNewButtonPress(Buttons.X, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "X";

                            if ((input.IsNewButtonPress(Buttons.Y, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "Y";


                            // check first to see if the player has answered the question
                            if ((WorldRules.alivePlayer[idx]) &&
                                 (WorldRules.playerResponse[idx].Length >= 1) &&
                                 (!WorldRules.playerResponded[idx]))
                            {
                                switch (WorldRules.playerResponse[idx])
                                {
                                    case "A":
                                        {
                                            WorldRules.playerResponse[idx] = optionAText;
                                            break;
                                        }
                                    case "B":
                                        {
                                            WorldRules.playerResponse[idx] = optionBText;
                                            break;
                                        }
                                    case "X":
                                        {
                                            WorldRules.playerResponse[idx] = optionXText;
                                            break;
                                        }
                                    case "Y":
                                        {
                                            WorldRules.playerResponse[idx] = optionYText;
                                            break;
                                        }
                                }


                                WorldRules.playerResponded[idx] = true;
                                WorldRules.playerResponseTime[idx] = Math.Round(timer.CurrentDuration, 5);
                            }
                            if (WorldRules.playerResponded[idx] != WorldRules.alivePlayer[idx])
                                answeringCompleted = false;
                        }
                        break;
                    }
                #endregion
                #region TF
                // True/False ignores X and Y, so only A or B can complete an answer.
                case QuestionType.TF:
                    {
                        int idx;
                        for (idx = 0; idx < 4; idx++)
                        {

                            // True/False listens only to A (meaning True) and B (meaning False).
                            if ((input.IsNewButtonPress(Buttons.A, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "A";

                            if ((input.IsNewButtonPress(Buttons.B, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "B";

                            // check first to see if the player has answered the question
                            if ((WorldRules.alivePlayer[idx]) &&
                                 (WorldRules.playerResponse[idx].Length >= 1) &&
                                 (!WorldRules.playerResponded[idx]))
                            {
                                // The response becomes the literal word "True" or "False", which
                                // must match the stored right answer text for True/False
                                // questions.
                                switch (WorldRules.playerResponse[idx])
                                {
                                    case "A":
                                        {
                                            WorldRules.playerResponse[idx] = "True";    // This means press A for a True answer
                                            break;
                                        }
                                    case "B":
                                        {
                                            WorldRules.playerResponse[idx] = "False";    // This means press B for a False answer
                                            break;
                                        }
                                }

                                WorldRules.playerResponded[idx] = true;
                                WorldRules.playerResponseTime[idx] = Math.Round(timer.CurrentDuration, 5);
                            }
                            if (WorldRules.playerResponded[idx] != WorldRules.alivePlayer[idx])
                                answeringCompleted = false;
                        }
                        break;
                    }
                #endregion
                #region Term
                // Term answers need two presses. The first button picks the grid column and the
                // second the row, so each alive player's answer completes once the pending string
                // reaches two letters.
                case QuestionType.Term:
                    {
                        int idx;
                        for (idx = 0; idx < 4; idx++)
                        {
                            if ((input.IsNewButtonPress(Buttons.A, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "A";

                            if ((input.IsNewButtonPress(Buttons.B, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "B";

                            if ((input.IsNewButtonPress(Buttons.X, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "X";

                            if ((input.IsNewButtonPress(Buttons.Y, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "Y";

                            // check first to see if the player has answered the question
                            if ((WorldRules.alivePlayer[idx]) &&
                                 (WorldRules.playerResponse[idx].Length >= 2) &&
                                 (!WorldRules.playerResponded[idx]))
                            {

                                // The first letter gives the column (Y 0, X 1, B 2, A 3) and the
                                // second the row (A 0, B 1, X 2, Y 3), giving cell row * 4 +
                                // column. For example, "XB" is row 1, column 1, cell 5, the second
                                // cell of the second row in Draw's grid.
                                switch (WorldRules.playerResponse[idx])
                                {
                                    case "YA":
                                { WorldRules.playerResponse[idx] = termGridText[0]; break; }
                                case "XA":
                                { WorldRules.playerResponse[idx] = termGridText[1]; break; }
                                case "BA":
                                { WorldRules.playerResponse[idx] = termGridText[2]; break; }
                                case "AA":
                                { WorldRules.playerResponse[idx] = termGridText[3]; break; }
                                case "YB":
                                { WorldRules.playerResponse[idx] = termGridText[4]; break; }
                                case "XB":
                                { WorldRules.playerResponse[idx] = termGridText[5]; break; }
                                case "BB":
                                { WorldRules.playerResponse[idx] = termGridText[6]; break; }
                                case "AB":
                                { WorldRules.playerResponse[idx] = termGridText[7]; break; }
                                case "YX":
                                { WorldRules.playerResponse[idx] = termGridText[8]; break; }
                                case "XX":
                                { WorldRules.playerResponse[idx] = termGridText[9]; break; }
                                case "BX":
                                { WorldRules.playerResponse[idx] = termGridText[10]; break; }
                                case "AX":
                                { WorldRules.playerResponse[idx] = termGridText[11]; break; }
                                case "YY":
                                { WorldRules.playerResponse[idx] = termGridText[12]; break; }
                                case "XY":
                                { WorldRules.playerResponse[idx] = termGridText[13]; break; }
                                case "BY":
                                { WorldRules.playerResponse[idx] = termGridText[14]; break; }
                                case "AY":
                                { WorldRules.playerResponse[idx] = termGridText[15]; break; }
                                }


                                WorldRules.playerResponded[idx] = true;
                                WorldRules.playerResponseTime[idx] = Math.Round(timer.CurrentDuration, 5);
                            }
                            if (WorldRules.playerResponded[idx] != WorldRules.alivePlayer[idx])
                                answeringCompleted = false;
                        }
                        break;

                    }
                #endregion
                #region Unit
                // Unit questions use the same two-press grid selection as Term, reading from the
                // same termGridText.
                case QuestionType.Unit:
                    {
                        int idx;
                        for (idx = 0; idx < 4; idx++)
                        {
                            if ((input.IsNewButtonPress(Buttons.A, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "A";

                            if ((input.IsNewButtonPress(Buttons.B, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "B";

                            if ((input.IsNewButtonPress(Buttons.X, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "X";

                            if ((input.IsNewButtonPress(Buttons.Y, (PlayerIndex)idx)) && (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + "Y";

                            // check first to see if the player has answered the question
                            if ((WorldRules.alivePlayer[idx]) &&
                                 (WorldRules.playerResponse[idx].Length >= 2) &&
                                 (!WorldRules.playerResponded[idx]))
                            {

                                switch (WorldRules.playerResponse[idx])
                                {
                            case "YA":
                                    { WorldRules.playerResponse[idx] = termGridText[0]; break; }
                            case "XA":
                                    { WorldRules.playerResponse[idx] = termGridText[1]; break; }
                            case "BA":
                                    { WorldRules.playerResponse[idx] = termGridText[2]; break; }
                            case "AA":
                                    { WorldRules.playerResponse[idx] = termGridText[3]; break; }
                            case "YB":
                                    { WorldRules.playerResponse[idx] = termGridText[4]; break; }
                            case "XB":
                                    { WorldRules.playerResponse[idx] = termGridText[5]; break; }
                            case "BB":
                                    { WorldRules.playerResponse[idx] = termGridText[6]; break; }
                            case "AB":
                                    { WorldRules.playerResponse[idx] = termGridText[7]; break; }
                            case "YX":
                                    { WorldRules.playerResponse[idx] = termGridText[8]; break; }
                            case "XX":
                                    { WorldRules.playerResponse[idx] = termGridText[9]; break; }
                            case "BX":
                                    { WorldRules.playerResponse[idx] = termGridText[10]; break; }
                            case "AX":
                                    { WorldRules.playerResponse[idx] = termGridText[11]; break; }
                            case "YY":
                                    { WorldRules.playerResponse[idx] = termGridText[12]; break; }
                            case "XY":
                                    { WorldRules.playerResponse[idx] = termGridText[13]; break; }
                            case "BY":
                                    { WorldRules.playerResponse[idx] = termGridText[14]; break; }
                            case "AY":
                                    { WorldRules.playerResponse[idx] = termGridText[15]; break; }
                                }


                                WorldRules.playerResponded[idx] = true;
                                WorldRules.playerResponseTime[idx] = Math.Round(timer.CurrentDuration, 5);
                            }
                            if (WorldRules.playerResponded[idx] != WorldRules.alivePlayer[idx])
                                answeringCompleted = false;
                        }
                        break;

                    }
                #endregion
                #region Calc
                // Calculation answers are typed on a per-player keypad moved by the D-pad or left
                // stick. X enters the highlighted digit, Y or the left trigger adds a trailing
                // zero, B clears the entry and A submits it.
                case QuestionType.Calc:
                    {
                        int idx;
                        for (idx = 0; idx < 4; idx++)
                        {
                            int stickValue;
                            stickValue = 5;

                            // The stick is read for every player each frame, whether or not they
                            // are alive or have answered. Only the movement checks below are gated
                            // by those flags.
                            PlayerLSPOS[idx] = input.LeftStickPos((PlayerIndex)idx);

                            // works for it to register at the 45 degree angle as if it were pressed once, 
                            // so it reports these values for up, down, left, and right
                            LeftStickValue[idx] = (int)(Math.Ceiling((PlayerLSPOS[idx].X + 1.05f) * 1.45f)) + (int)(Math.Ceiling((PlayerLSPOS[idx].Y * (-1) + 1.05f) * 1.45f)-1) * 3;

                            // The formula above maps each axis from -1..1 to 1..3 with ceiling.
                            // The column is 1 when X is below about -0.36, 3 when above about
                            // 0.33, and 2 between. Centred gives 2 + (2 - 1) * 3 = 5; full up
                            // gives 2 + 0 = 2; full down gives 2 + 6 = 8; full left gives 1 + 3 =
                            // 4. Diagonals produce 1, 3, 7 or 9, which move nothing.
                            if ( LeftStickValue[idx] != OldLeftStickValue[idx] )
                            {
                                stickValue = LeftStickValue[idx];
                                OldLeftStickValue[idx] = LeftStickValue[idx];
                            }

                            // Moving up subtracts three, except from the top row 1-3, where
                            // nothing happens. From 0 it subtracts two, giving -2, which the wrap
                            // at the end of the loop turns into 8, the key above 0.
                            if (
                                (WorldRules.alivePlayer[idx]) &&
                                 (input.IsNewButtonPress(Buttons.DPadUp, (PlayerIndex)idx) ||
                                  stickValue == 2))
                            {
                                if (((PlayerKeyPadValue[idx] > 3) || PlayerKeyPadValue[idx] == 0))
                                {
                                    if (PlayerKeyPadValue[idx] == 0)
                                    {
                                        PlayerKeyPadValue[idx] = PlayerKeyPadValue[idx] - 2;
                                    }
                                    else
                                    {
                                        PlayerKeyPadValue[idx] = PlayerKeyPadValue[idx] - 3;
                                    }
                                }
                            }
                            // Moving down adds three. Any result above 9 becomes 0, so 7, 8 and 9
                            // all drop to the single 0 key. From 0 nothing happens.
                            if (
                                (WorldRules.alivePlayer[idx]) &&
                                (input.IsNewButtonPress(Buttons.DPadDown, (PlayerIndex)idx) ||
                                  stickValue == 8))
                            {
                                if ((PlayerKeyPadValue[idx] < 10) && PlayerKeyPadValue[idx] != 0)
                                {
                                    PlayerKeyPadValue[idx] = PlayerKeyPadValue[idx] + 3;
                                    if (PlayerKeyPadValue[idx] > 9)
                                    { PlayerKeyPadValue[idx] = 0; }
                                }
                            }
                            // Left decrements any key above 1, so it wraps from the start of a row
                            // to the end of the row above; for example 4 becomes 3. Neither 1 nor
                            // 0 moves.
                            if (
                                (WorldRules.alivePlayer[idx]) &&
                                (input.IsNewButtonPress(Buttons.DPadLeft, (PlayerIndex)idx) || 
                                  stickValue == 4))
                            {
                                if (PlayerKeyPadValue[idx] > 1)
                                {
                                    PlayerKeyPadValue[idx]--;
                                }
                            }
                            // Right increments any key except 0. From 3 this gives 4 on the next
                            // row, and from 9 it gives 10, which the wrap below turns into 0.
                            if (
                                (WorldRules.alivePlayer[idx]) &&
                                (input.IsNewButtonPress(Buttons.DPadRight, (PlayerIndex)idx) || 
                                  stickValue == 6))
                            {
                                if ((PlayerKeyPadValue[idx] < 10) && PlayerKeyPadValue[idx] != 0)
                                {
                                    PlayerKeyPadValue[idx]++;
                                }
                            }
                            // Brings the values produced above back into 0-9: -2 becomes 8 and 10
                            // becomes 0, and values already in range are unchanged.
                            PlayerKeyPadValue[idx] = (PlayerKeyPadValue[idx] + 10) % 10;

                            // B wipes the typed entry so the player can start again before
                            // submitting.
                            if ((WorldRules.alivePlayer[idx]) &&
                                (input.IsNewButtonPress(Buttons.B, (PlayerIndex)idx)) &&
                                (!WorldRules.playerResponded[idx]))
                                WorldRules.playerResponse[idx] = "";

                            // The entry is limited to two digits. A second digit is appended as
                            // is, but a first digit of 0 is refused, so entries never start with a
                            // leading zero.
                            if ((WorldRules.alivePlayer[idx]) &&
                                (input.IsNewButtonPress(Buttons.X, (PlayerIndex)idx)) &&
                                (WorldRules.playerResponse[idx].Length < 2) &&
                                (!WorldRules.playerResponded[idx]))
                            {

                                if (WorldRules.playerResponse[idx].Length == 1)
                                {
                                    WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + PlayerKeyPadValue[idx].ToString();
                                }


                                // This check runs after the one above. An entry that has just
                                // grown from one to two characters is therefore not touched again
                                // in the same press.
                                if (WorldRules.playerResponse[idx].Length == 0)
                                {
                                    if (PlayerKeyPadValue[idx].ToString() != "0")
                                        WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + PlayerKeyPadValue[idx].ToString();
                                }
                            }

                            // Y adds a zero after a single digit, so pressing 4 then Y gives "40".
                            // Adding the int 0 to the string appends "0".
                            if ((WorldRules.alivePlayer[idx]) &&
                                (input.IsNewButtonPress(Buttons.Y, (PlayerIndex)idx))&&
                                (WorldRules.playerResponse[idx].Length == 1) &&
                                (!WorldRules.playerResponded[idx]))
                            { WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + 0; }

                            // The left trigger does the same as Y, giving a second way to add the
                            // trailing zero.
                            if ((WorldRules.alivePlayer[idx]) &&
                                (input.IsNewButtonPress(Buttons.LeftTrigger, (PlayerIndex)idx))&&
                                (WorldRules.playerResponse[idx].Length == 1) &&
                                (!WorldRules.playerResponded[idx]))
                            { WorldRules.playerResponse[idx] = WorldRules.playerResponse[idx] + 0; }

                            // A submits whatever has been typed, even an empty entry, and records
                            // the time. After this, B, X, Y and the trigger are ignored for this
                            // player.
                            if ((WorldRules.alivePlayer[idx]) &&
                                (input.IsNewButtonPress(Buttons.A, (PlayerIndex)idx)) &&
                                !WorldRules.playerResponded[idx])
                            {
                                WorldRules.playerResponded[idx] = true;
                                WorldRules.playerResponseTime[idx] = Math.Round(timer.CurrentDuration, 5);
                            }
                            if (WorldRules.playerResponded[idx] != WorldRules.alivePlayer[idx])
                                answeringCompleted = false;
                        }
                        break;
                    }
                    #endregion
            }
            // Once everyone who must answer has done so, each call advances the two-second end
            // timer. When it is no longer active, timeOver is set and the screen closes below.
            if (answeringCompleted)
            {
                if (endTimer.IsActive)
                {
                    timeOver = false;
                    endTimer.Update(gameTime);

                }
                else
                    timeOver = true;
            }
            // The main countdown advances only while answering is still open. When its time is up,
            // or the end pause above has finished, timeOver becomes true.
            if (timer.IsActive && !timeOver)
            {
                timeOver = false;
                timer.Update( gameTime );

            }
            else
                timeOver = true;

            // When time is over, close the question
            if (timeOver)
            {
                // Everything in this block runs on the call where timeOver first becomes true. It
                // plays the end cue, notifies listeners, hands over to marking and closes the
                // screen.
                AudioManager.PlayCue("EndOfAnswering");
                // Accepted is raised before the shared flags change, so a listener sees
                // activeQuestion still true and markingTime not yet set.
                if (Accepted != null)
                    Accepted(this, EventArgs.Empty);
                WorldRules.activeQuestion = false;
                WorldRules.getNewQuestion = false;
                // Clearing activeQuestion and getNewQuestion and setting markingTime tells the
                // shared game state that the question is over and the answers in playerResponse
                // are ready to mark.
                WorldRules.markingTime = true;
                // The drum loop started in the constructor is cut off at once if it is still
                // playing.
                if (WorldRules.questionMusic.IsPlaying == true)
                {
                    WorldRules.questionMusic.Stop(AudioStopOptions.Immediate);
                }
                // Reset animations to the idle animation
                WorldRules.avatarAnimation[0] = new AvatarAnimation(WorldRules.allHappyPresets[1]);
                WorldRules.avatarAnimation[1] = new AvatarAnimation(WorldRules.allHappyPresets[1]);
                WorldRules.avatarAnimation[2] = new AvatarAnimation(WorldRules.allHappyPresets[1]);
                WorldRules.avatarAnimation[3] = new AvatarAnimation(WorldRules.allHappyPresets[1]);

                // ExitScreen lets the screen transition off over the 0.75 second TransitionOffTime
                // set in the constructor.
                ExitScreen();
            }
        }
        #endregion
        #region Drawing Methods

        /// <summary>
        /// Prints the working for a value found by dividing B by C
        /// </summary>
        void PrintBoverC(SpriteBatch spriteBatch, SpriteFont font, Color color, int x, int y,
                             string AName, string BName, string CName,
                             int AValue, int BValue, int CValue,
                             string AUnits)
        {
            // Draws a division as stacked fractions on three rows: "AName = BName over CName",
            // then "= BValue over CValue", then "= AValue AUnits". Fraction bars are drawn with
            // blankTexture.
            float fontSm = 1;
            x += 10;

            // maxXdist is the width of the wider of the numerator and denominator names plus 10
            // padding, and it sets the length of the first fraction bar. maxXdist0 is the indent
            // past "AName = ".
            int maxXdist = (int)Math.Max(font.MeasureString(BName).X, font.MeasureString(CName).X) + 10;
            int maxXdist0 = (int)font.MeasureString(AName + " = ").X + 10;

            // A name wider than 120 pixels is shrunk to fit. For example, a 240 pixel name gets
            // scale 0.5.
            if (font.MeasureString(AName).X > 120)
                fontSm = (120 / font.MeasureString(AName).X);

            // The indent shrinks with the name, so the fractions start right after the scaled
            // "AName = ".
            maxXdist0 = (int)(maxXdist0 * fontSm);

            Font.DrawSFWrapped(spriteBatch, font, 250, x + 5, y, AName + " = ", new Color(color.R, color.G, color.B,
                                         TransitionAlpha), 0, fontSm, 1);
            y = y + (int)((font.MeasureString(" ").Y) * 0.3);

            // A numerator or denominator name wider than 170 sets the scale to 180 / maxXdist; for
            // example, 200 gives 0.9. Otherwise the fraction keeps the scale chosen for AName, or
            // 1.
            if (maxXdist > 170)
                fontSm = 180f / maxXdist;

            Font.DrawSFWrapped(spriteBatch, font, 250, x + maxXdist0 + 5, y - (int)(font.MeasureString(" ").Y * 0.9),
                BName, new Color(color.R, color.G, color.B,
                                         TransitionAlpha), 0, fontSm, 1);

            // The first bar is 4 pixels high and spans the scaled name width, so it matches the
            // scaled text above and below it.
            Rectangle r = new Rectangle(x + maxXdist0, y, (int)(maxXdist * fontSm), 4);

            // The bar's alpha is 212 scaled by TransitionAlpha. When fully shown, 212 * 255 / 255
            // gives 212, so the bar is slightly transparent and fades with the screen.
            spriteBatch.Draw(blankTexture, r, new Color(color.R, color.G, color.B, (byte)(212 * TransitionAlpha / 255)));
            Font.DrawSFWrapped(spriteBatch, font, 250, x + maxXdist0 + 5, y + (int)(font.MeasureString(" ").Y * 0.05),
                CName, new Color(color.R, color.G, color.B,
                                         TransitionAlpha), 0, fontSm, 1);

            y = y + (int)((font.MeasureString(" ").Y) * 1.7);

            Font.DrawSFWrapped(spriteBatch, font, 250, x + maxXdist0 - 20, y, "= ", new Color(color.R, color.G, color.B,
                                        TransitionAlpha), 0);
            y = y + (int)((font.MeasureString(" ").Y) * 0.3);

            // The number fraction is measured again from the value strings and drawn unscaled,
            // since numbers need far less space than names.
            maxXdist = (int)Math.Max(font.MeasureString(BValue.ToString()).X, font.MeasureString(CValue.ToString()).X) + 10;

            Font.DrawSFWrapped(spriteBatch, font, 250, x + maxXdist0 + 5, y - (int)(font.MeasureString(" ").Y * 0.9),
                BValue.ToString(), new Color(color.R, color.G, color.B,
                                        TransitionAlpha), 0);

            r = new Rectangle(x + maxXdist0, y, maxXdist, 4);
            spriteBatch.Draw(blankTexture, r, new Color(color.R, color.G, color.B, (byte)(212 * TransitionAlpha / 255)));
            Font.DrawSFWrapped(spriteBatch, font, 250, x + maxXdist0 + 5, y + (int)(font.MeasureString(" ").Y * 0.05),
                CValue.ToString(), new Color(color.R, color.G, color.B,
                                        TransitionAlpha), 0);
            y = y + (int)((font.MeasureString(" ").Y) * 1.2);

            Font.DrawSFWrapped(spriteBatch, font, 250, x + maxXdist0 - 20, y, "= ", new Color(color.R, color.G, color.B,
                                        TransitionAlpha), 0);
            Font.DrawSFWrapped(spriteBatch, font, 250, x + maxXdist0, y, AValue.ToString() + " " + AUnits, new Color(color.R, color.G, color.B,
                                        TransitionAlpha), 0);

        }

        /// <summary>
        /// Draws a product on three rows: "AName = BName x CName", then "= BValue x CValue", then
        /// "= AValue AUnits". The second and third rows are indented by xOffset.
        /// </summary>
        void PrintBtimesC(SpriteBatch spriteBatch, SpriteFont font, Color color, int x, int y,
                             string AName, string BName, string CName,
                             int AValue, int BValue, int CValue,
                             string AUnits)
        {

            int maxXdist = (int)Math.Max(font.MeasureString(BName).X, font.MeasureString(CName).X);

            //"a = bc"
            int xOffset = 100;
            // The name row is scaled so the whole formula is 320 pixels wide. This shrinks a long
            // formula and can also enlarge a short one: a formula 160 pixels wide gets scale 2.
            float fontSm = 320 / font.MeasureString(AName + " = " + BName + " x " + CName).X;
            Font.DrawSFWrapped(spriteBatch, font, 350, x + 15 + 5, y, AName + " = " + BName + " x " + CName, new Color(color.R, color.G, color.B,
                                         TransitionAlpha), 0, fontSm, 1);
            y = y + (int)((font.MeasureString(" ").Y) * 1.5);

            Font.DrawSFWrapped(spriteBatch, font, 200, x + xOffset + 5, y, " = " + BValue.ToString() + " x " + CValue.ToString(), new Color(color.R, color.G, color.B,
                                         TransitionAlpha), 0);
            y = y + (int)((font.MeasureString(" ").Y) * 1.5);

            Font.DrawSFWrapped(spriteBatch, font, 200, x + xOffset, y, " = " + AValue.ToString() + " " + AUnits, new Color(color.R, color.G, color.B,
                                         TransitionAlpha), 0);

        }


        /// <summary>
        /// Shows the working for a calculation question
        /// </summary>
        void ShowMethod(string calcType, SpriteBatch spriteBatch, Color color,
                             int A, int B, int C,
                             string aName, string bName, string cName, string aUnits)
        {

            // Each known calcType draws a dark translucent 350 by 255 panel over the quiz image,
            // then the working 50 pixels lower. A calcType not listed draws nothing.
            switch (calcType)
            {
                case "1DIV2":
                    {
                        Rectangle r = new Rectangle((int)resourcePosition.X, (int)resourcePosition.Y, 350, 255);
                        spriteBatch.Draw(blankTexture, r, new Color((byte)28, (byte)28, (byte)28, (byte)(212 * TransitionAlpha / 255)));
                        PrintBoverC(spriteBatch, BBFont, color, (int)resourcePosition.X, (int)resourcePosition.Y + 50, aName, bName, cName, A, B, C, correctUnit);

                        break;
                    }
                // Same division layout with B and C swapped, so the working reads A = C / B.
                case "2DIV1":
                    {
                        Rectangle r = new Rectangle((int)resourcePosition.X, (int)resourcePosition.Y, 350, 255);
                        spriteBatch.Draw(blankTexture, r, new Color((byte)28, (byte)28, (byte)28, (byte)(212 * TransitionAlpha / 255)));
                        PrintBoverC(spriteBatch, BBFont, color, (int)resourcePosition.X, (int)resourcePosition.Y + 50, aName, cName, bName, A, C, B, correctUnit);

                        break;
                    }
                case "1TIMES2":
                    {
                        Rectangle r = new Rectangle((int)resourcePosition.X, (int)resourcePosition.Y, 350, 255);
                        spriteBatch.Draw(blankTexture, r, new Color((byte)28, (byte)28, (byte)28, (byte)(212 * TransitionAlpha / 255)));
                        PrintBtimesC(spriteBatch, BBFont, color, (int)resourcePosition.X, (int)resourcePosition.Y + 50, aName, bName, cName, A, B, C, correctUnit);

                        break;
                    }
                // Same product layout with the factors in the other order, so the working reads A
                // = C x B.
                case "2TIMES1":
                    {
                        Rectangle r = new Rectangle((int)resourcePosition.X, (int)resourcePosition.Y, 350, 255);
                        spriteBatch.Draw(blankTexture, r, new Color((byte)28, (byte)28, (byte)28, (byte)(212 * TransitionAlpha / 255)));
                        PrintBtimesC(spriteBatch, BBFont, color, (int)resourcePosition.X, (int)resourcePosition.Y + 50, aName, cName, bName, A, C, B, correctUnit);

                        break;
                    }

            }
        }

        /// <summary>
        /// Draws the question, its answer options and the players' progress.
        /// </summary>
        public override void Draw(GameTime gameTime)
        {
            // The integer expression gives 229 when TransitionAlpha is 255, so the screen
            // underneath stays faintly visible behind the question.
            ScreenManager.FadeBackBufferToBlack(TransitionAlpha * 9/10);

            Viewport viewport = ScreenManager.GraphicsDevice.Viewport;
            Vector2 viewportSize = new Vector2(viewport.Width, viewport.Height);

            Color textColor = new Color((byte)255, (byte)255, (byte)255, TransitionAlpha);

            Color aliceColor = Color.AliceBlue;
            Color greenColor = Color.LightGreen;
            Color grayClr = Color.Gray;
            // Setting red to full on gray gives a pinkish red, used for the B option so it matches
            // the B button colour, as green, blue and yellow do for A, X and Y.
            grayClr.R = 255;
            Color lightBlue = Color.LightBlue;
            Color yellowClr = Color.Yellow;
            Color whiteClr = Color.White;

            aliceColor.A = TransitionAlpha;         // Give the text the right transparency

            // Most layout is fixed pixel offsets from the frame's corner at (240, 160). The four
            // option rows sit 420 pixels right of it and 65 pixels apart; the True label and the
            // Calc answer panel share the A row, and False uses the X row.
            Vector2 leftNframePos = new Vector2(240, 160); // lower left corner of visible screen and questions
            Vector2 titlePos = new Vector2((viewportSize.X - titleTexture0.Width) / 2, viewportSize.Y * 0.05f);
            resourcePosition = new Vector2(leftNframePos.X + 40, leftNframePos.Y + 220);
            Vector2 txtPos_A = new Vector2(leftNframePos.X + 420, leftNframePos.Y + 225);
            Vector2 txtPos_B = new Vector2(leftNframePos.X + 420, leftNframePos.Y + 290);
            Vector2 txtPos_X = new Vector2(leftNframePos.X + 420, leftNframePos.Y + 355);
            Vector2 txtPos_Y = new Vector2(leftNframePos.X + 420, leftNframePos.Y + 420);
            Vector2 txtPos_Text = new Vector2(leftNframePos.X + 420, leftNframePos.Y + 225);
            Vector2 txtPos_Form = new Vector2(leftNframePos.X + 420, leftNframePos.Y + 355);

            Vector2 loc;
            // Term and Unit grid spacing: 165 pixels between columns and 65 between rows.
            int xInc = 215 - 50;
            int yInc = 65;
            float H;

            // Squaring TransitionPosition makes the slide ease out. At 0.5 the image drops and the
            // title rises by 0.25 * 256 = 64 pixels, and at 1 by the full 256.
            H = (float)Math.Pow(TransitionPosition, 2);

            resourcePosition.Y += H * 256;
            titlePos.Y -= H * 256;
            Rectangle fullQFrame = new Rectangle(240, 160, 800, 500);
            Rectangle txtRect = new Rectangle(280, 200, 700, 150);

            int thick = 5;
            Rectangle fullQFrameOutline = new Rectangle(fullQFrame.X - thick, fullQFrame.Y - thick,
                                                            fullQFrame.Width + (2 * thick), fullQFrame.Height + (2 * thick));


            // Draw panel.

            ScreenManager.SpriteBatch.Begin();

            ScreenManager.SpriteBatch.Draw(titleTexture0, titlePos, new Color(whiteClr.R, whiteClr.G, whiteClr.B,
                                         TransitionAlpha));

            int maxLength = 700;

            // The countdown bar shrinks from 700 pixels to nothing as the timer runs. At 25%
            // complete it is 700 - 175 = 525 wide.
            Rectangle bar = new Rectangle((int)leftNframePos.X + 45, (int)leftNframePos.Y + 24,
                                          maxLength - (int)(timer.PercentComplete * maxLength), 300);

            // Colour runs from green to red as time passes. At 25%, red is (byte)63.75 = 63 and
            // green is (byte)191.25 = 191. Alpha is 95 when fully shown, so the bar stays faint
            // behind the text.
            ScreenManager.SpriteBatch.Draw(blankTexture, bar, new Color((byte)(255 * timer.PercentComplete / 1), (byte)(255 - (255 * timer.PercentComplete / 1)), (byte)0, (byte)(95 * TransitionAlpha / 255)));

            switch (qType)
            {
                #region EQ
                // The image is drawn first and the question box over it. The text is then drawn on
                // top, and the options use the A, B, X and Y button colours.
                case QuestionType.EQ:
                    {

                        ScreenManager.SpriteBatch.Draw(resourceTexture, resourcePosition, new Color(whiteClr.R, whiteClr.G, whiteClr.B,
                                         TransitionAlpha));

                        ScreenManager.SpriteBatch.Draw(questionBoxTexture, leftNframePos, new Color(whiteClr.R, whiteClr.G, whiteClr.B,
                                         TransitionAlpha));

                        // Width of the widest of the four options, used for one scale shared by
                        // all four so they are drawn at the same size.
                        float maxTXTwidth = BBFont.MeasureString(optionAText).X;
                        if (BBFont.MeasureString(optionBText).X > maxTXTwidth)
                            maxTXTwidth = BBFont.MeasureString(optionBText).X;
                        if (BBFont.MeasureString(optionYText).X > maxTXTwidth)
                            maxTXTwidth = BBFont.MeasureString(optionYText).X;
                        if (BBFont.MeasureString(optionXText).X > maxTXTwidth)
                            maxTXTwidth = BBFont.MeasureString(optionXText).X;

                        loc = new Vector2(txtRect.X + 10, txtRect.Y);

                        ScreenManager.SpriteBatch.DrawString(BBLrgFont, parseText(qText, BBLrgFont, txtRect.Width), loc, aliceColor);

                        float theScale = 1f;

                        float minScale = 1.2f;
                        // Scales the widest option to 300 pixels: for example, 200 pixels gives
                        // 1.5 and 400 gives 0.75. minScale is passed as a separate argument to the
                        // drawing call.
                        theScale = 300 / maxTXTwidth;
                        // In debug or revise mode, only the option whose text equals the correct
                        // answer is drawn with the extra arguments, which singles it out from the
                        // other three.
                        if (WorldRules.debug || seeAnswer)
                        {
                            if (optionAText == correctAnswer)
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 320, (int)(txtPos_A.X), (int)(txtPos_A.Y), optionAText, new Color(greenColor.R, greenColor.G, greenColor.B, TransitionAlpha), 0, theScale, minScale, 1, 1, true);
                            }
                            else
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 320, (int)(txtPos_A.X), (int)(txtPos_A.Y), optionAText, new Color(greenColor.R, greenColor.G, greenColor.B, TransitionAlpha), 0, theScale, minScale);
                            }
                        }
                        else
                        {
                            Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 320, (int)(txtPos_A.X), (int)(txtPos_A.Y), optionAText, new Color(greenColor.R, greenColor.G, greenColor.B, TransitionAlpha), 0, theScale, minScale);
                        };
                        if (WorldRules.debug || seeAnswer)
                        {
                            if (optionBText == correctAnswer)
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 320, (int)(txtPos_B.X), (int)(txtPos_B.Y), optionBText, new Color(grayClr.R, grayClr.G, grayClr.B, TransitionAlpha), 0, theScale, minScale, 1, 1, true);
                            }
                            else
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 320, (int)(txtPos_B.X), (int)(txtPos_B.Y), optionBText, new Color(grayClr.R, grayClr.G, grayClr.B, TransitionAlpha), 0, theScale, minScale);
                            }
                        }
                        else
                        {
                            Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 320, (int)(txtPos_B.X), (int)(txtPos_B.Y), optionBText, new Color(grayClr.R, grayClr.G, grayClr.B, TransitionAlpha), 0, theScale, minScale);
                        };
                        if (WorldRules.debug || seeAnswer)
                        {
                            if (optionXText == correctAnswer)
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 320, (int)(txtPos_X.X), (int)(txtPos_X.Y), optionXText, new Color(lightBlue.R, lightBlue.G, lightBlue.B, TransitionAlpha), 0, theScale, minScale, 1, 1, true);
                            }
                            else
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 320, (int)(txtPos_X.X), (int)(txtPos_X.Y), optionXText, new Color(lightBlue.R, lightBlue.G, lightBlue.B, TransitionAlpha), 0, theScale, minScale);
                            }
                        }
                        else
                        {
                            Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 320, (int)(txtPos_X.X), (int)(txtPos_X.Y), optionXText, new Color(lightBlue.R, lightBlue.G, lightBlue.B, TransitionAlpha), 0, theScale, minScale);
                        };
                        if (WorldRules.debug || seeAnswer)
                        {
                            if (optionYText == correctAnswer)
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 320, (int)(txtPos_Y.X), (int)(txtPos_Y.Y), optionYText, new Color(yellowClr.R, yellowClr.G, yellowClr.B, TransitionAlpha), 0, theScale, minScale, 1, 1, true);
                            }
                            else
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 320, (int)(txtPos_Y.X), (int)(txtPos_Y.Y), optionYText, new Color(yellowClr.R, yellowClr.G, yellowClr.B, TransitionAlpha), 0, theScale, minScale);
                            }
                        }
                        else
                        {
                            Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 320, (int)(txtPos_Y.X), (int)(txtPos_Y.Y), optionYText, new Color(yellowClr.R, yellowClr.G, yellowClr.B, TransitionAlpha), 0, theScale, minScale);
                        };
                        break;
                    }
                #endregion
                #region MC
                // Same layout as EQ, but with a different scaling rule and the options raised 5
                // pixels.
                case QuestionType.MC:
                    {
                        ScreenManager.SpriteBatch.Draw(resourceTexture, resourcePosition, new Color(whiteClr.R, whiteClr.G, whiteClr.B,
                                         TransitionAlpha));

                        ScreenManager.SpriteBatch.Draw(questionBoxTexture, leftNframePos, new Color(whiteClr.R, whiteClr.G, whiteClr.B,
                                         TransitionAlpha));

                        float maxTXTwidth = BBFont.MeasureString(optionAText).X;
                        if (BBFont.MeasureString(optionBText).X > maxTXTwidth)
                            maxTXTwidth = BBFont.MeasureString(optionBText).X;
                        if (BBFont.MeasureString(optionYText).X > maxTXTwidth)
                            maxTXTwidth = BBFont.MeasureString(optionYText).X;
                        if (BBFont.MeasureString(optionXText).X > maxTXTwidth)
                            maxTXTwidth = BBFont.MeasureString(optionXText).X;

                        loc = new Vector2(txtRect.X + 10, txtRect.Y);

                        ScreenManager.SpriteBatch.DrawString(BBLrgFont, parseText(qText, BBLrgFont, txtRect.Width), loc, aliceColor);

                        // Options under 350 pixels are scaled to 320 but capped at 1.2, so a 200
                        // pixel option gets 1.2 rather than 1.6. Wider ones drop to a fixed 0.7.
                        // The same value is passed in both scale arguments.
                        float theScale = 0.7f;
                        if (maxTXTwidth < 350)
                        {
                            theScale = 320 / maxTXTwidth;
                        }
                        if (theScale > 1.2f)
                            theScale = 1.2f;

                        int yAdj = -5;
                        if (WorldRules.debug || seeAnswer)
                        {
                            if (optionAText == correctAnswer)
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 330, (int)(txtPos_A.X), (int)(txtPos_A.Y) + yAdj, optionAText, new Color(greenColor.R, greenColor.G, greenColor.B, TransitionAlpha), 0, theScale, theScale, 1, 1, true);
                            }
                            else
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 330, (int)(txtPos_A.X), (int)(txtPos_A.Y) + yAdj, optionAText, new Color(greenColor.R, greenColor.G, greenColor.B, TransitionAlpha), 0, theScale, theScale);
                            }
                        }
                        else
                        {
                            Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 330, (int)(txtPos_A.X), (int)(txtPos_A.Y) + yAdj, optionAText, new Color(greenColor.R, greenColor.G, greenColor.B, TransitionAlpha), 0, theScale, theScale);
                        };
                        if (WorldRules.debug || seeAnswer)
                        {
                            if (optionBText == correctAnswer)
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 330, (int)(txtPos_B.X), (int)(txtPos_B.Y) + yAdj, optionBText, new Color(grayClr.R, grayClr.G, grayClr.B, TransitionAlpha), 0, theScale, theScale, 1, 1, true);
                            }
                            else
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 330, (int)(txtPos_B.X), (int)(txtPos_B.Y) + yAdj, optionBText, new Color(grayClr.R, grayClr.G, grayClr.B, TransitionAlpha), 0, theScale, theScale);
                            }
                        }
                        else
                        {
                            Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 330, (int)(txtPos_B.X), (int)(txtPos_B.Y) + yAdj, optionBText, new Color(grayClr.R, grayClr.G, grayClr.B, TransitionAlpha), 0, theScale, theScale);
                        };
                        if (WorldRules.debug || seeAnswer)
                        {
                            if (optionXText == correctAnswer)
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 330, (int)(txtPos_X.X), (int)(txtPos_X.Y) + yAdj, optionXText, new Color(lightBlue.R, lightBlue.G, lightBlue.B, TransitionAlpha), 0, theScale, theScale, 1, 1, true);
                            }
                            else
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 330, (int)(txtPos_X.X), (int)(txtPos_X.Y) + yAdj, optionXText, new Color(lightBlue.R, lightBlue.G, lightBlue.B, TransitionAlpha), 0, theScale, theScale);
                            }
                        }
                        else
                        {
                            Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 330, (int)(txtPos_X.X), (int)(txtPos_X.Y) + yAdj, optionXText, new Color(lightBlue.R, lightBlue.G, lightBlue.B, TransitionAlpha), 0, theScale, theScale);
                        };
                        if (WorldRules.debug || seeAnswer)
                        {
                            if (optionYText == correctAnswer)
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 330, (int)(txtPos_Y.X), (int)(txtPos_Y.Y) + yAdj, optionYText, new Color(yellowClr.R, yellowClr.G, yellowClr.B, TransitionAlpha), 0, theScale, theScale, 1, 1, true);
                            }
                            else
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 330, (int)(txtPos_Y.X), (int)(txtPos_Y.Y) + yAdj, optionYText, new Color(yellowClr.R, yellowClr.G, yellowClr.B, TransitionAlpha), 0, theScale, theScale);
                            }
                        }
                        else
                        {
                            Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 330, (int)(txtPos_Y.X), (int)(txtPos_Y.Y) + yAdj, optionYText, new Color(yellowClr.R, yellowClr.G, yellowClr.B, TransitionAlpha), 0, theScale, theScale);
                        };
                        break;
                    }
                #endregion
                #region TF
                // True/False draws the question text then two large fixed labels. True goes on the
                // A row in green and False on the X row in the B colour, matching the A and B
                // buttons that HandleInput accepts.
                case QuestionType.TF:
                    {
                        ScreenManager.SpriteBatch.Draw(resourceTexture, resourcePosition, new Color(whiteClr.R, whiteClr.G, whiteClr.B,
                                         TransitionAlpha));

                        ScreenManager.SpriteBatch.Draw(questionBoxTexture, leftNframePos, new Color(whiteClr.R, whiteClr.G, whiteClr.B,
                                         TransitionAlpha));

                        loc = new Vector2(txtRect.X + 10, txtRect.Y + 10);

                        Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBLrgFont, txtRect.Width, (int)(loc.X), (int)(loc.Y), qText, new Color((byte)255, (byte)255, (byte)255, TransitionAlpha), 0, 1.1f, 1.1f, 1, 1);
                        if (WorldRules.debug || seeAnswer)
                        {
                            // The correct label is found by comparing the stored right answer with
                            // the literal words, so those texts must be exactly "True" or "False".
                            if ("False" == correctAnswer)
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, txtRect.Width, (int)(txtPos_Form.X), (int)(txtPos_Form.Y), "False", new Color(grayClr.R, grayClr.G, grayClr.B, TransitionAlpha), 0, 3f, 2.3f, 2, 2, true);
                            }
                            else
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, txtRect.Width, (int)(txtPos_Form.X), (int)(txtPos_Form.Y), "False", new Color(grayClr.R, grayClr.G, grayClr.B, TransitionAlpha), 0, 3f, 2.3f, 2, 2);
                            }
                        }
                        else
                        {
                            Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, txtRect.Width, (int)(txtPos_Form.X), (int)(txtPos_Form.Y), "False", new Color(grayClr.R, grayClr.G, grayClr.B, TransitionAlpha), 0, 3f, 2.3f, 2, 2);
                        };
                        if (WorldRules.debug || seeAnswer)
                        {
                            if ("True" == correctAnswer)
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, txtRect.Width, (int)(txtPos_Text.X), (int)(txtPos_Text.Y), "True", new Color(greenColor.R, greenColor.G, greenColor.B, TransitionAlpha), 0, 3f, 2.3f, 2, 2, true);
                            }
                            else
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, txtRect.Width, (int)(txtPos_Text.X), (int)(txtPos_Text.Y), "True", new Color(greenColor.R, greenColor.G, greenColor.B, TransitionAlpha), 0, 3f, 2.3f, 2, 2);
                            }
                        }
                        else
                        {
                            Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, txtRect.Width, (int)(txtPos_Text.X), (int)(txtPos_Text.Y), "True", new Color(greenColor.R, greenColor.G, greenColor.B, TransitionAlpha), 0, 3f, 2.3f, 2, 2);
                        };
                        break;
                    }
                #endregion
                #region Term
                // Term shows no image. The question text sits above a four by four grid whose cell
                // order matches the button pairs in HandleInput.
                case QuestionType.Term:
                    {
                        loc = new Vector2(txtRect.X + 10, txtRect.Y + 10);

                        ScreenManager.SpriteBatch.Draw(questionBoxTexture, leftNframePos, new Color(whiteClr.R, whiteClr.G, whiteClr.B,
                                         TransitionAlpha));

                        Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBLrgFont, txtRect.Width, (int)(loc.X), (int)(loc.Y), qText, new Color(textColor.R, textColor.G, textColor.B, TransitionAlpha), 0, 1, 1);

                        Vector2 topLeftGrid = new Vector2(leftNframePos.X + 117, leftNframePos.Y + 223);

                        for (int i = 0; i < 16; i++)
                        {
                            float theScale = 1;
                            // A cell wider than 148.5 pixels (90% of the 165 spacing) is scaled to
                            // 87% of the spacing. For example, a 200 pixel label gets 165 / 200 *
                            // 0.87 = 0.72.
                            if (BBFont.MeasureString(termGridText[i]).X > xInc * 0.9f)
                                theScale = ((xInc / BBFont.MeasureString(termGridText[i]).X) * 0.87f);

                            // Cell i goes in column i % 4 and row i / 4. For example, cell 6 sits
                            // at column 2, row 1, which the button pair "BB" selects.
                            loc = new Vector2((int)(topLeftGrid.X + (xInc * (i % 4))), (int)(topLeftGrid.Y + (yInc * (i / 4))));
                            // Every cell uses the first board colour, so only the debug or revise
                            // highlight makes the correct cell differ.
                            Color tempColor = WorldRules.BoardColors[0];

                            if (WorldRules.debug || seeAnswer)
                            {
                                if (termGridText[i] == correctAnswer)
                                {
                                    Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 200, (int)(loc.X), (int)(loc.Y), termGridText[i], new Color(tempColor.R, tempColor.G, tempColor.B, TransitionAlpha), 0, theScale, 0.8f, 1, 1, true);
                                }
                                else
                                {
                                    Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 200, (int)(loc.X), (int)(loc.Y), termGridText[i], new Color(tempColor.R, tempColor.G, tempColor.B, TransitionAlpha), 0, theScale, 0.8f);
                                }
                            }
                            else
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 200, (int)(loc.X), (int)(loc.Y), termGridText[i], new Color(tempColor.R, tempColor.G, tempColor.B, TransitionAlpha), 0, theScale, 0.8f);
                            };

                        }
                        break;
                    }
                #endregion
                #region Unit
                // Unit draws exactly as Term, from the same termGridText filled by the Unit branch
                // of the constructor.
                case QuestionType.Unit:
                    {
                        loc = new Vector2(txtRect.X + 10, txtRect.Y + 10);

                        ScreenManager.SpriteBatch.Draw(questionBoxTexture, leftNframePos, new Color(whiteClr.R, whiteClr.G, whiteClr.B,
                                         TransitionAlpha));

                        Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBLrgFont, txtRect.Width, (int)(loc.X), (int)(loc.Y), qText, new Color(textColor.R, textColor.G, textColor.B, TransitionAlpha), 0, 1, 1);

                        Vector2 topLeftGrid = new Vector2(leftNframePos.X + 117, leftNframePos.Y + 223);
                        for (int i = 0; i < 16; i++)
                        {
                            float theScale = 1;
                            if (BBFont.MeasureString(termGridText[i]).X > xInc * 0.9f)
                                theScale = ((xInc / BBFont.MeasureString(termGridText[i]).X) * 0.87f);

                            loc = new Vector2((int)(topLeftGrid.X + (xInc * (i % 4))), (int)(topLeftGrid.Y + (yInc * (i / 4))));
                            Color tempColor = WorldRules.BoardColors[0];

                            if (WorldRules.debug || seeAnswer)
                            {
                                if (termGridText[i] == correctAnswer)
                                {
                                    Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 200, (int)(loc.X), (int)(loc.Y), termGridText[i], new Color(tempColor.R, tempColor.G, tempColor.B, TransitionAlpha), 0, theScale, 0.8f, 1, 1, true);
                                }
                                else
                                {
                                    Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 200, (int)(loc.X), (int)(loc.Y), termGridText[i], new Color(tempColor.R, tempColor.G, tempColor.B, TransitionAlpha), 0, theScale, 0.8f);
                                }
                            }
                            else
                            {
                                Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, 200, (int)(loc.X), (int)(loc.Y), termGridText[i], new Color(tempColor.R, tempColor.G, tempColor.B, TransitionAlpha), 0, theScale, 0.8f);
                            };

                        }
                        break;
                    }
                #endregion
                #region Calc
                // Calc draws the image, the optional worked method on top of it, then the question
                // box.
                case QuestionType.Calc:
                    {
                        loc = new Vector2(txtRect.X + 10, txtRect.Y + 10);

                        ScreenManager.SpriteBatch.Draw(resourceTexture, resourcePosition, new Color(whiteClr.R, whiteClr.G, whiteClr.B,
                                         TransitionAlpha));

                        // The method panel is passed numericAnswer as the A value, so the working
                        // ends in the answer shown when seeAnswer is on.
                        if (seeMethod)
                            ShowMethod(calcType, ScreenManager.SpriteBatch, whiteClr, numericAnswer, B, C, aName, bName, cName, correctUnit);
                        ScreenManager.SpriteBatch.Draw(questionBoxTexture, leftNframePos, new Color(whiteClr.R, whiteClr.G, whiteClr.B,
                                         TransitionAlpha));

                        // Only active players still answering see their typed digits and
                        // highlighted keypad key; once they submit, the DONE label replaces them.
                        for (int i = 0; i < 4; i++)
                        {
                            if (WorldRules.activePlayer[i] && !WorldRules.playerResponded[i])
                            {
                                Font.DrawScaled(ScreenManager.SpriteBatch, FontStyle.RoundsFont, digitsXPos[i], digitsYPos[i], WorldRules.playerResponse[i], WorldRules.colorOfPlayer[i],
                                                -20, 0.5f, 2, 0, true, false, 0);
                                Font.Draw(ScreenManager.SpriteBatch, FontStyle.Keypads, keyPadXPos[i], keyPadYPos[i], PlayerKeyPadValue[i].ToString(), WorldRules.colorOfPlayer[i],
                                                                0, 2, 0, true, false);

                            }
                        }

                        // The unit is appended to the question, so players know what unit their
                        // two-digit answer is in.
                        Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBLrgFont, txtRect.Width, (int)(loc.X), (int)(loc.Y), qText + "  (in " + correctUnit + ")", new Color(textColor.R, textColor.G, textColor.B, TransitionAlpha), 0, 1, 0.9f, 1, 1);

                        // Unlike the other types, the Calc answer appears only in revise mode, not
                        // in debug mode. It is drawn as "number unit" over a dark panel on the A
                        // row.
                        if (seeAnswer)
                        {
                            Rectangle r = new Rectangle((int)txtPos_Text.X, (int)txtPos_Text.Y, 330, 60);
                            ScreenManager.SpriteBatch.Draw(blankTexture, r, new Color((byte)28, (byte)28, (byte)28, (byte)(212 * TransitionAlpha / 255)));
                            Font.DrawSFWrapped(ScreenManager.SpriteBatch, BBFont, txtRect.Width, (int)(txtPos_Text.X), (int)(txtPos_Text.Y), numericAnswer + " " + correctUnit, new Color(lightBlue.R, lightBlue.G, lightBlue.B, TransitionAlpha), 0, 1.6f, 1.6f, 2, 2);
                        }
                        break;
                    }
                #endregion
            }

            // Every type labels active players who have answered with DONE in their own colour, at
            // their column above or beside their keypad.
            for (int i = 0; i < 4; i++)
            {
                if (WorldRules.activePlayer[i] && WorldRules.playerResponded[i])
                {
                    Font.DrawScaled(ScreenManager.SpriteBatch, FontStyle.RoundsFont, digitsXPos[i], doneYPos[i], "DONE", WorldRules.colorOfPlayer[i],
                                    -30, 0.35f, 2, 10, true, true, 0);
                }
            }

            // The batch is ended here so all 2D drawing is sent while the full-screen viewport is
            // still set, before the avatar viewports replace it.
            ScreenManager.SpriteBatch.End();

            // Each avatar is drawn into its own 300 by 300 viewport, a copy of the main viewport
            // with a new position and size.
            Viewport v = viewport;
            v.Width = 300;
            v.Height = 300;

            for (int idx = 0; idx < 4; idx++)
            {
                // Players 0 and 1 are placed at y 160 and players 2 and 3 at y 410; even indices
                // at x 90 and odd at x 940. This puts each avatar beside that player's keypad
                // corner.
                v.X = (int)leftNframePos.X - 150 + ((idx % 2) * (850));
                v.Y = (int)leftNframePos.Y + ((idx / 2) * (250));

                ScreenManager.GraphicsDevice.Viewport = v;

                // An avatar appears only once its player has answered, and none are drawn on the
                // frame that time runs out.
                if (WorldRules.playerResponded[idx] && !timeOver)
                {
                    // Draw the player's avatar
                    WorldRules.avatarRenderer[idx].View = Matrix.CreateLookAt(new Vector3(0, 1, -3),
                                                      new Vector3(0, 1, 0),
                                                      Vector3.Up);
                    // The camera sits 3 units in front of the avatar at head height, looking at
                    // the point (0, 1, 0). A 45 degree field of view with the viewport's aspect
                    // ratio keeps the square view undistorted.
                    WorldRules.avatarRenderer[idx].Projection = Matrix.CreatePerspectiveFieldOfView(MathHelper.PiOver4, v.AspectRatio, .01f, 40);

                    // Uses the animation set in the constructor and reset when time runs out, so
                    // every avatar shows the same preset pose.
                    WorldRules.avatarRenderer[idx].Draw(WorldRules.avatarAnimation[idx].BoneTransforms, WorldRules.avatarAnimation[idx].Expression);

                }
            }

            // The full-screen viewport is restored so later drawing by other screens is not
            // clipped to the last avatar's square.
            ScreenManager.GraphicsDevice.Viewport = viewport;
        }
        #endregion
    }
}
