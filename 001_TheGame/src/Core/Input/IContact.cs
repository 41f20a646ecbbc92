using Microsoft.Xna.Framework;

namespace TheGame.Core.Input
{
    /// <summary>Something that can be touched.</summary>
    public interface IContact
    {
        /// <summary>Gets the area that takes the touch.</summary>
        Rectangle TouchArea { get; }

        /// <summary>Gets a value indicating whether it takes touches.</summary>
        bool Enabled { get; }
    }
}
