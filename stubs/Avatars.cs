// Stand-in for the console's avatars (Microsoft.Xna.Framework.GamerServices), which MonoGame
// lacks: descriptions and animations with nothing in them, and a renderer that draws nothing.
using System.Collections.Generic;

namespace Microsoft.Xna.Framework.GamerServices
{
    public class AvatarDescription
    {
        /// <summary>
        /// Returns a new empty description on every call, where XNA builds a randomly generated
        /// avatar.
        /// </summary>
        public static AvatarDescription CreateRandom()
        {
            return new AvatarDescription();
        }
    }

    public struct AvatarExpression
    {
    }

    public enum AvatarAnimationPreset
    {
        Stand0, Stand1, Stand2, Stand3, Stand4, Stand5, Stand6, Stand7,
        FemaleIdleCheckNails, MaleIdleCheckHand, FemaleIdleFixShoe, FemaleIdleLookAround, FemaleIdleShiftWeight,
        FemaleYawn, MaleYawn, MaleIdleLookAround, MaleIdleShiftWeight, MaleIdleStretch,
        Celebrate, Wave, Clap, FemaleLaugh, MaleLaugh,
        FemaleAngry, FemaleConfused, FemaleCry, FemaleShocked, MaleAngry, MaleConfused, MaleCry, MaleSurprised
    }

    public class AvatarAnimation
    {
        public AvatarAnimation(AvatarAnimationPreset preset)
        {
        }

        public IList<Matrix> BoneTransforms
        {
            // A new empty array on each read, where XNA gives one transform for each bone of the
            // avatar, so indexing it by bone fails here.
            get { return new Matrix[0]; }
        }

        public AvatarExpression Expression
        {
            get { return new AvatarExpression(); }
        }
    }

    public class AvatarRenderer
    {
        /// <summary>
        /// The description is not kept, where XNA's renderer draws the avatar it describes.
        /// </summary>
        public AvatarRenderer(AvatarDescription description)
        {
        }

        public Matrix View { get; set; }
        public Matrix Projection { get; set; }

        /// <summary>
        /// Both arguments are ignored, where XNA poses the avatar with the bones and expression and
        /// draws it through View and Projection.
        /// </summary>
        public void Draw(IList<Matrix> bones, AvatarExpression expression)
        {
        }
    }
}
