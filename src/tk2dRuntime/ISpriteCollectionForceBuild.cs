using UnityEngine;

namespace tk2dRuntime
{
    /// <summary>
    /// Provide a way to force a build
    /// Returning false from UsesSpriteCollection skips the ForceBuild
    /// </summary>
    public interface ISpriteCollectionForceBuild
    {
        /// <summary>
        /// Called before ForceBuild; returning false means this object does not rebuild for that
        /// collection.
        /// </summary>
        bool UsesSpriteCollection(tk2dSpriteCollectionData spriteCollection);
        void ForceBuild(); 
    }
}
