namespace BrainBox360Physics
{
    /// <summary>
    /// One question of the pool, as FillQuestionDatabase builds it from the tables.
    /// </summary>
    public class Question
    {
        public QuestionType qType;
        public string qText;
        public string qRightAnswer;
        public string qOption1Text;
        public string qOption2Text;
        public string qOption3Text;
        public string qOption4Text;
        /// <summary>
        /// Calculation questions only: A is the answer, B and C the two numbers shown, related as
        /// qCalcOrder says.
        /// </summary>
        public int A;
        public int B;
        public int C;
        public string qTopic;
        public string qImage;
        public string qCalcOrder;
        public string aName;
        public string bName;
        public string cName;
        public string correctUnit;
        /// <summary>
        /// The question number it was last asked as; the lowest is the least recently used.
        /// </summary>
        public int orderUsed;

        public Question(QuestionType qType, string qText, string qRightAnswer,
                        string qOption1Text, string qOption2Text, string qOption3Text, string qOption4Text,
                        int A, int B, int C,
                        string qTopic, string qImage, string qCalcOrder, string aName, string bName, string cName)
        {
            this.qType = qType;
            this.qText = qText;
            this.qRightAnswer = qRightAnswer;
            this.qOption1Text = qOption1Text;
            this.qOption2Text = qOption2Text;
            this.qOption3Text = qOption3Text;
            this.qOption4Text = qOption4Text;
            this.A = A;
            this.B = B;
            this.C = C;
            this.qTopic = qTopic;
            this.qImage = qImage;
            this.qCalcOrder = qCalcOrder;
            this.aName = aName;
            this.bName = bName;
            this.cName = cName;
        }
    }
}
