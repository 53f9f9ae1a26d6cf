// Stand-in for the Unity engine, the host of the scripts; it is not the engine. It holds only the
// members that the scripts and the host program call. Nothing renders: on a Repaint event the GUI
// prints one line for each window, label, control and texture it draws.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Only null gives false here; Unity also gives false for a destroyed object.
		/// </summary>
		public static implicit operator bool(Object exists)
		{
			return (object)exists != null;
		}

		// No scene loads here, so nothing is destroyed.
		public static void DontDestroyOnLoad(Object target)
		{
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component
	{
	}

	public class GameObject : Object
	{
		private List<Component> components = new List<Component>();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		// Calls the named method on each component that has it, private ones too.
		public void SendMessage(string methodName)
		{
			foreach (Component component in components)
			{
				// A component without the method is skipped silently; by default Unity logs an
				// error when a message finds no receiver.
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				method?.Invoke(component, null);
			}
		}
	}

	public class Texture : Object
	{
		public int width;

		public int height;
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public struct Vector2
	{
		public static readonly Vector2 zero;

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
	}

	public struct Rect
	{
		public float x;

		public float y;

		public float width;

		public float height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public bool Contains(Vector2 point)
		{
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		public override string ToString()
		{
			// Prints bare numbers such as "(51, 1, 2, 100)", unlike Unity's labelled "(x:…, y:…)"
			// form; the tests match this format.
			return string.Format(CultureInfo.InvariantCulture, "({0:0.###}, {1:0.###}, {2:0.###}, {3:0.###})", x, y, width, height);
		}
	}

	public struct Color
	{
		public float r;

		public float g;

		public float b;

		public float a;
	}

	public static class Mathf
	{
		public static float Round(float f)
		{
			return (float)Math.Round(f);
		}

		public static int CeilToInt(float f)
		{
			return (int)Math.Ceiling(f);
		}
	}

	// The host sets these each frame.
	public static class Time
	{
		public static float time;

		public static float deltaTime;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Input
	{
		// The host holds a button down between its MouseDown and MouseUp.
		public static bool[] mouseButtons = new bool[3];

		public static bool GetMouseButton(int button)
		{
			return mouseButtons[button];
		}
	}

	public enum EventType
	{
		MouseDown,
		MouseUp,
		MouseDrag,
		KeyDown,
		ScrollWheel,
		Repaint,
		Used,
		Ignore
	}

	public class Event
	{
		public static Event current;

		public EventType type;

		public Vector2 delta;

		public char character;

		private Vector2 position;

		// In the current group's coordinates, as in Unity.
		public Vector2 mousePosition
		{
			get { return new Vector2(position.x - GUI.offset.x, position.y - GUI.offset.y); }
			set { position = new Vector2(value.x + GUI.offset.x, value.y + GUI.offset.y); }
		}

		public void Use()
		{
			type = EventType.Used;
		}
	}

	public class GUIContent
	{
		public string text;

		public GUIContent(string text)
		{
			this.text = text;
		}
	}

	public class GUIStyleState
	{
		public Color textColor;
	}

	public class GUIStyle
	{
		public string name;

		public GUIStyleState normal = new GUIStyleState();

		public GUIStyleState hover = new GUIStyleState();

		public GUIStyleState active = new GUIStyleState();

		public float fixedWidth;

		public float fixedHeight;

		public GUIStyle()
		{
		}

		public GUIStyle(GUIStyle other)
		{
			name = other.name;
			normal.textColor = other.normal.textColor;
			hover.textColor = other.hover.textColor;
			active.textColor = other.active.textColor;
			fixedWidth = other.fixedWidth;
			fixedHeight = other.fixedHeight;
		}

		public static implicit operator GUIStyle(string str)
		{
			return GUI.skin.GetStyle(str);
		}
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles;

		public GUIStyle GetStyle(string styleName)
		{
			return Array.Find(customStyles, style => style.name == styleName);
		}
	}

	public static class GUILayout
	{
		/// <summary>
		/// Does nothing here; in Unity it opens a vertical layout group.
		/// </summary>
		public static void BeginVertical()
		{
		}

		public static void EndVertical()
		{
		}
	}

	public static class GUI
	{
		public delegate void WindowFunction(int id);

		public static GUISkin skin;

		public static Color color;

		// Where the current window, group or scroll view starts on the screen.
		internal static Vector2 offset;

		private static Stack<Vector2> offsets = new Stack<Vector2>();

		private static int windowID;

		private static Rect window;

		// The text field that has the keyboard: its window and its place in that window.
		private static string keyboard;

		public static Rect Window(int id, Rect clientRect, WindowFunction func, string text)
		{
			Event e = Event.current;
			EventType type = e.type;
			Draw("Window " + id, clientRect, text, "window");
			// A mouse event reaches the window's controls only while the pointer is inside it.
			if (type != EventType.Repaint && type != EventType.KeyDown && !clientRect.Contains(e.mousePosition))
			{
				e.type = EventType.Ignore;
			}
			windowID = id;
			window = clientRect;
			offset = new Vector2(clientRect.x, clientRect.y);
			func(id);
			offset = Vector2.zero;
			if (e.type == EventType.Ignore)
			{
				e.type = type;
			}
			return window;
		}

		public static void DragWindow(Rect position)
		{
			if (Event.current.type == EventType.MouseDrag && position.Contains(Event.current.mousePosition))
			{
				window.x += Event.current.delta.x;
				window.y += Event.current.delta.y;
				Event.current.Use();
			}
		}

		public static void BeginGroup(Rect position)
		{
			offsets.Push(offset);
			offset.x += position.x;
			offset.y += position.y;
		}

		public static void BeginGroup(Rect position, GUIStyle style)
		{
			Draw("Group", position, string.Empty, style.name);
			BeginGroup(position);
		}

		public static void EndGroup()
		{
			offset = offsets.Pop();
		}

		public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect)
		{
			if (Take(position, EventType.ScrollWheel))
			{
				// Only the vertical position moves, by the raw wheel delta, clamped between 0 and
				// the view's height less the visible height.
				scrollPosition.y = Math.Clamp(scrollPosition.y + Event.current.delta.y, 0f, Math.Max(0f, viewRect.height - position.height));
			}
			Draw("ScrollView", position, string.Empty, "scrollView");
			BeginGroup(new Rect(position.x - scrollPosition.x, position.y - scrollPosition.y, viewRect.width, viewRect.height));
			return scrollPosition;
		}

		public static void EndScrollView()
		{
			EndGroup();
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Draw("Label", position, text, style.name);
		}

		public static void Label(Rect position, GUIContent content, GUIStyle style)
		{
			Draw("Label", position, content.text, style.name);
		}

		public static bool Button(Rect position, string text)
		{
			Draw("Button", position, text, "button");
			// True on MouseDown inside the rect; Unity's button reports a click when the mouse is
			// released.
			return Take(position, EventType.MouseDown);
		}

		public static bool Toggle(Rect position, bool value, string text)
		{
			return DoToggle(position, value, text, "toggle");
		}

		public static bool Toggle(Rect position, bool value, string text, GUIStyle style)
		{
			return DoToggle(position, value, text, style.name);
		}

		private static bool DoToggle(Rect position, bool value, string text, string style)
		{
			if (Take(position, EventType.MouseDown))
			{
				value = !value;
			}
			Draw(value ? "Toggle on" : "Toggle off", position, text, style);
			return value;
		}

		public static string TextField(Rect position, string text)
		{
			string field = windowID + " " + new Rect(offset.x - window.x + position.x, offset.y - window.y + position.y, position.width, position.height);
			if (Take(position, EventType.MouseDown))
			{
				keyboard = field;
			}
			if (keyboard == field && Event.current.type == EventType.KeyDown)
			{
				text = (Event.current.character == '\b') ? text.Substring(0, Math.Max(0, text.Length - 1)) : (text + Event.current.character);
				Event.current.Use();
			}
			Draw("TextField", position, text, "textField");
			return text;
		}

		public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
		{
			return Slider(position, value, leftValue, rightValue, (Event.current.mousePosition.x - position.x) / position.width, "horizontalSlider");
		}

		public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue)
		{
			return Slider(position, value, topValue, bottomValue, (Event.current.mousePosition.y - position.y) / position.height, "verticalSlider");
		}

		// A click takes the value at the pointer, which lies this fraction of the way from start to end.
		private static float Slider(Rect position, float value, float start, float end, float pointer, string style)
		{
			// Only a press inside the track sets the value; this stub has no thumb dragging, which
			// Unity supports.
			if (Take(position, EventType.MouseDown))
			{
				value = start + pointer * (end - start);
			}
			Draw(style, position, value.ToString("0.###", CultureInfo.InvariantCulture), style);
			return value;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			Draw("Texture", position, image.name, string.Empty);
		}

		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords, bool alphaBlend)
		{
			Draw("Texture", position, image.name + " " + texCoords, string.Empty);
		}

		// True, and the event used, when an event of this type falls inside the rect.
		private static bool Take(Rect position, EventType type)
		{
			if (Event.current.type != type || !position.Contains(Event.current.mousePosition))
			{
				return false;
			}
			Event.current.Use();
			return true;
		}

		private static void Draw(string what, Rect position, string text, string style)
		{
			if (Event.current.type == EventType.Repaint)
			{
				position.x += offset.x;
				position.y += offset.y;
				Console.WriteLine(what + " " + position + " \"" + text + "\" " + style + " " + color.a.ToString("0.##", CultureInfo.InvariantCulture));
			}
		}
	}
}
