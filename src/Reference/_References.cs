using UnityEngine;

namespace Reference
{
    public static class Tags
    {
        /// <summary>
        /// The tag checked when picking up weapons.
        /// </summary>
        public static readonly string CharacterTag = "Character";
    }

    public enum GameState
    {
        Lobby,
        Match
    }

    public enum DeliType
    {
        Hand,
        Head
    }
}
