// Zastępstwo silnika Unity (UnityEngine) napisane dla tej gry: obiekty, klatki, korutyny,
// czas, wejście, dźwięk i PlayerPrefs - tylko to, czego używają gra, start i testy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        //Wszystkie obiekty aktualnej sceny
        internal static readonly List<GameObject> all = new List<GameObject>();
        readonly List<Component> components = new List<Component>();
        public string name;
        public string tag = "Untagged";
        public readonly Transform transform;
        /// <summary>
        /// This stub's activeSelf is only this object's own flag, with no parents and no
        /// OnEnable/OnDisable calls, unlike Unity.
        /// </summary>
        public bool activeSelf { get; private set; } = true;
        public GameObject gameObject => this;

        public GameObject(string name)
        {
            this.name = name;
            // Every object gets a RectTransform in this stub, while Unity gives a new GameObject a
            // plain Transform.
            transform = AddComponent<RectTransform>();
            all.Add(this);
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                Engine.behaviours.Add(behaviour);
            }
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// This stub also finds inactive objects and gives null for an undefined tag, unlike Unity,
        /// which returns only active objects and throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag)
        {
            return all.FirstOrDefault(o => o.tag == tag);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Transform : Component
    {
        public Vector3 position;

        public void Translate(float x, float y, float z)
        {
            position = new Vector3(position.x + x, position.y + y, position.z + z);
        }
    }

    public class RectTransform : Transform
    {
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal string name;
        internal double resumeAt;
        internal bool stopped;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class MonoBehaviour : Behaviour
    {
        const BindingFlags Own = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal bool started;

        internal void Call(string method)
        {
            GetType().GetMethod(method, Own, Type.EmptyTypes)?.Invoke(this, null);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Run(new Coroutine { routine = routine });
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        //Metoda klasy (także prywatna) wyszukiwana po nazwie, jak w Unity
        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo method = GetType().GetMethod(methodName, Own);
            object[] args = method.GetParameters().Length == 0 ? null : new[] { value };
            return Run(new Coroutine { routine = (IEnumerator)method.Invoke(this, args), name = methodName });
        }

        //Zatrzymuje tylko korutyny uruchomione pod tą nazwą
        public void StopCoroutine(string methodName)
        {
            foreach (Coroutine coroutine in coroutines.Where(c => c.name == methodName))
            {
                coroutine.stopped = true;
            }
            coroutines.RemoveAll(c => c.stopped);
        }

        //Zatrzymuje tę jedną korutynę
        public void StopCoroutine(Coroutine routine)
        {
            routine.stopped = true;
            coroutines.Remove(routine);
        }

        Coroutine Run(Coroutine coroutine)
        {
            coroutines.Add(coroutine);
            Step(coroutine);
            return coroutine;
        }

        //Wykonanie do następnego yield
        void Step(Coroutine coroutine)
        {
            // Coroutines stay on their object even while it is inactive, unlike Unity, which stops
            // them when the GameObject is deactivated.
            if (!coroutine.routine.MoveNext() || coroutine.stopped)
            {
                coroutine.stopped = true;
                coroutines.Remove(coroutine);
                return;
            }
            // Only WaitForSeconds is accepted: yield return null throws here, while Unity waits
            // one frame.
            coroutine.resumeAt = Engine.now + ((WaitForSeconds)coroutine.routine.Current).seconds;
        }

        internal void ResumeDue()
        {
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (!coroutine.stopped && coroutine.resumeAt <= Engine.now + 1e-6)
                {
                    Step(coroutine);
                }
            }
        }
    }

    //Pętla silnika: klatki, zmiana sceny i wyjście; to, co zagrały dźwięki i reklamy, trafia do log
    public static class Engine
    {
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static int frame;
        internal static double now => frame / 50.0;
        public static readonly List<string> log = new List<string>();
        public static int? sceneRequested;
        public static bool quitRequested;

        public static void Frame()
        {
            frame++;
            // Start is called even for disabled or inactive behaviours, unlike Unity.
            foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started).ToArray())
            {
                behaviour.started = true;
                behaviour.Call("Start");
            }
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                if (behaviour.enabled && behaviour.gameObject.activeSelf)
                {
                    behaviour.Call("Update");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours.ToArray())
            {
                behaviour.ResumeDue();
            }
            Input.touches = new Touch[0];
            Input.keyHeld = null;
        }

        //Nowa scena: zostaje tylko obiekt przenoszony między scenami
        public static void ClearScene(GameObject keep)
        {
            GameObject.all.RemoveAll(o => o != keep);
            behaviours.RemoveAll(b => b.gameObject != keep);
            log.Clear();
            sceneRequested = null;
            quitRequested = false;
        }
    }

    public static class Time
    {
        /// <summary>
        /// deltaTime is fixed at 0.02 and Time.time counts frames at 50 per second, unlike Unity's
        /// real timing.
        /// </summary>
        public static float deltaTime => 0.02f;
        public static float time => (float)Engine.now;
    }

    public static class Screen
    {
        /// <summary>
        /// Height is fixed at 1080 in this stub, unlike Unity, which reports the real screen.
        /// </summary>
        public static int height => 1080;
    }

    public enum TouchPhase
    {
        Began,
        Ended
    }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static string keyHeld;

        public static bool GetKey(string name)
        {
            return name == keyHeld;
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color red => new Color(1, 0, 0, 1);
        public static Color green => new Color(0, 1, 0, 1);
        public static Color white => new Color(1, 1, 1, 1);

        /// <summary>
        /// This comparison is exact, while Unity's Color == tolerates tiny differences.
        /// </summary>
        public static bool operator ==(Color lhs, Color rhs)
        {
            return lhs.r == rhs.r && lhs.g == rhs.g && lhs.b == rhs.b && lhs.a == rhs.a;
        }

        public static bool operator !=(Color lhs, Color rhs)
        {
            return !(lhs == rhs);
        }

        public override bool Equals(object other)
        {
            return other is Color color && this == color;
        }

        public override int GetHashCode()
        {
            return (r, g, b, a).GetHashCode();
        }
    }

    public struct Color32
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Color32 c)
        {
            return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
        }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        public static void InitState(int seed)
        {
            generator = new System.Random(seed);
        }

        //Górna granica wyłączona
        public static int Range(int minInclusive, int maxExclusive)
        {
            return generator.Next(minInclusive, maxExclusive);
        }
    }

    //Zapis w pliku tekstowym w katalogu roboczym, linia "klucz=wartość"
    public static class PlayerPrefs
    {
        /// <summary>
        /// Every Set rewrites this file at once, while Unity keeps prefs in platform storage and
        /// writes them on Save or quit.
        /// </summary>
        const string FileName = "PlayerPrefs.txt";
        static Dictionary<string, string> values;

        static Dictionary<string, string> Values
        {
            get
            {
                if (values == null)
                {
                    values = File.Exists(FileName)
                        ? File.ReadAllLines(FileName).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1])
                        : new Dictionary<string, string>();
                }
                return values;
            }
        }

        static void Set(string key, string value)
        {
            Values[key] = value;
            File.WriteAllLines(FileName, Values.Select(p => p.Key + "=" + p.Value));
        }

        public static int GetInt(string key)
        {
            return Values.TryGetValue(key, out string value) ? int.Parse(value, CultureInfo.InvariantCulture) : 0;
        }

        public static float GetFloat(string key)
        {
            return Values.TryGetValue(key, out string value) ? float.Parse(value, CultureInfo.InvariantCulture) : 0;
        }

        public static string GetString(string key)
        {
            return Values.TryGetValue(key, out string value) ? value : "";
        }

        public static void SetInt(string key, int value)
        {
            Set(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static void SetFloat(string key, float value)
        {
            Set(key, value.ToString(CultureInfo.InvariantCulture));
        }

        public static void SetString(string key, string value)
        {
            Set(key, value);
        }
    }

    //Log gry w pliku Player.log, żeby standardowe wyjście zostało dla ekranu
    public static class Debug
    {
        static StreamWriter writer;

        public static void Log(object message)
        {
            // Messages go only to Player.log, not to the console as in Unity.
            writer ??= new StreamWriter("Player.log", true) { AutoFlush = true };
            writer.WriteLine(message);
        }
    }

    public class Sprite
    {
        public string name;

        public Sprite(string name)
        {
            this.name = name;
        }
    }

    public class AudioClip
    {
        public string name;
        public float length;

        public AudioClip(string name, float length)
        {
            this.name = name;
            this.length = length;
        }
    }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip)
        {
            // Nothing plays here, only a log line, unlike Unity.
            Engine.log.Add("dźwięk: " + clip.name);
        }

        public void Stop()
        {
            Engine.log.Add("dźwięk: stop");
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            // Only raises a flag that Rozgrywka checks; the process keeps running, unlike a Unity
            // player, which closes.
            Engine.quitRequested = true;
        }
    }
}
