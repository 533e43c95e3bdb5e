// Plays the engine's part: starts the game's scripts and presses the buttons named on the command line.
using UnityEngine;

public static class Program
{
    static GameObject game;
    static ButtonActions buttons;

    public static void Main(string[] args)
    {
        game = new GameObject("Game");
        game.AddComponent<AndroidInApps>();
        game.AddComponent<GameConfigs>();
        buttons = game.AddComponent<ButtonActions>();
        new GameObject("Levels");
        foreach (string button in args) Press(button);
    }

    public static void Press(string button)
    {
        typeof(ButtonActions).GetMethod(button).Invoke(buttons, null);
        if (Application.loadedLevelName == "Loading") game.AddComponent<Loading>();
    }
}
