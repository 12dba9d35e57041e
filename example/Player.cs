// The Unity player: makes the controllers, presses each button named in args.
using static System.Reflection.BindingFlags;

public static class Player
{
    public static void Main(string[] args)
    {
        var controllers = new object[] { new MainMenuController(), new CreditsSceneController() };
        foreach (var button in args)
        {
            foreach (var controller in controllers)
            {
                controller.GetType().GetMethod(button, Instance | Public | DeclaredOnly)?.Invoke(controller, null);
            }
            Thread.Sleep(1500);
        }
    }
}
