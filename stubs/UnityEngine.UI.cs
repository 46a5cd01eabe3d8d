// Zastępstwo UnityEngine.UI napisane dla tej gry: tylko pola, których używają gra i start.
namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
        public Color color = Color.white;
        public RectTransform rectTransform => (RectTransform)transform;
    }

    public class Text : Behaviour
    {
        public string text = "";
        public Color color = Color.white;
    }

    public class Button : Behaviour
    {
    }

    //Wpisany tekst pokazuje się w textComponent
    public class InputField : Behaviour
    {
        public Text textComponent;

        public string text
        {
            get => textComponent.text;
            set => textComponent.text = value;
        }
    }
}
