using UnityEngine;

namespace anim
{
    public class scene1_main
    {
        public static scene1_main instance = new scene1_main();

        public Color selectedColor;
        public Color[] listOfColors =
        {
            new Color(0.80f, 0.60f, 0.40f), // light brown
            new Color(0.94f, 0.50f, 0.50f), // light red
            new Color(0.68f, 0.85f, 0.90f), // light blue
            new Color(0.53f, 0.81f, 0.98f), // light sky blue
            new Color(0.80f, 0.60f, 1.00f), // light purple
            new Color(0.56f, 0.93f, 0.56f)  // light green
        };
    }
}
