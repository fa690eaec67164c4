/*
 * Entry point: runs one QuizGame and disposes of it once Run returns.
 */
namespace BrainBox360Physics
{
    static class Program
    {
        static void Main()
        {
            using (QuizGame game = new QuizGame())
                game.Run();
        }
    }
}
