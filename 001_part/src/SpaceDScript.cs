/*
 * Draws four fading, draggable GUI windows in a custom skin, plus an animated sprite-sheet loading
 * indicator. Main sets each window's rect, fade speed and start delay. Update moves each window's
 * Alpha and UIAlpha toward 1 or 0 by its Show flag and picks the current animation frame. OnGUI
 * draws each window at its Alpha, and each window callback applies UIAlpha to its contents.
 * Toggles in the first window set the other windows' Show flags, and sliders in the third window
 * feed the animation's frame rate and percentage refresh interval back into Update.
 */
using System;
using UnityEngine;

[Serializable]
public class SpaceDScript : MonoBehaviour
{
	public GUISkin SpaceDSkin;

	public Texture2D Image1;

	public Texture2D LoadingAnimation1;

	/// <summary>
	/// Number of frame columns in the LoadingAnimation1 sprite sheet; with TileY it fixes the frame
	/// count and the size of each frame's UV cell.
	/// </summary>
	private int LoadingAnimation1TileX;

	private int LoadingAnimation1TileY;

	private float LoadingAnimation1FPS;

	/// <summary>
	/// UV origin of the current frame, recomputed in Update and read by DoAnimation1.
	/// </summary>
	private Vector2 LoadingAnimation1TexOffset;

	private Vector2 LoadingAnimation1TexSize;

	private bool LoadingAnimation1Start;

	private float LoadingAnimation1Percentage;

	/// <summary>
	/// Seconds between refreshes of the displayed percentage; the third window's slider sets it
	/// between 0 and 0.2.
	/// </summary>
	private float LA1PUT;

	/// <summary>
	/// Time at which the percentage may next be refreshed; it starts at 0, so the first Update
	/// refreshes at once.
	/// </summary>
	private float LA1NPUT;

	private float originalWidth;

	private float originalHeight;

	private Vector3 scale;

	/// <summary>
	/// One entry per GUI.Window call in OnGUI; the window id passed to each callback is used as the
	/// index, so ids and indices must match.
	/// </summary>
	private SDWindowInfo[] Windows;

	private bool rememberme;

	private string textAreaStr;

	private string textFieldStr;

	private string textFieldStr1;

	private string textFieldStr2;

	private string textFieldStr3;

	private Vector2 scrollPosition;

	private string scrollViewText;

	private int radioSelected;

	private float sliderValue0;

	private float sliderValue1;

	public SpaceDScript()
	{
		LoadingAnimation1TileX = 23;
		LoadingAnimation1TileY = 1;
		LoadingAnimation1FPS = 30f;
		LoadingAnimation1TexOffset = new Vector2(0f, 0f);
		// With 23 columns and 1 row, each frame covers 1/23 of the texture's width and its full
		// height.
		LoadingAnimation1TexSize = new Vector2(1f / (float)LoadingAnimation1TileX, 1f / (float)LoadingAnimation1TileY);
		LoadingAnimation1Start = true;
		LA1PUT = 0.1f;
		originalWidth = 1920f;
		originalHeight = 1200f;
		Windows = new SDWindowInfo[4];
		textAreaStr = "FSuspendisse potenti. Cras eleifend nisi sit amet molestie pellentesque. Fusce vehicula eros neque, a suscipit tortor tristique id. Nam ullamcorper luctus tempus. Sed posuere volutpat dolor. Nunc nibh lacus, congue eu scelerisque non, euismod non libero. ";
		textFieldStr = "Click to edit this text input field";
		textFieldStr1 = "Click to edit this text input field";
		textFieldStr2 = "Please enter username";
		textFieldStr3 = "Please enter password";
		scrollPosition = Vector2.zero;
		scrollViewText = "Fusce ac justo ornare, tempor purus eu, sagittis diam. Donec eu erat eget odio ullamcorper iaculis. Proin placerat tincidunt velit, id pharetra dolor tempor vitae.Donec eu erat eget odio ullamcorper iaculis. Fusce ac justo ornare, tempor purus eu, sagittis diam. Donec eu erat eget odio ullamcorper iaculis. Fusce ac justo ornare, tempor purus eu, sagittis diam. Donec eu erat eget odio ullamcorper iaculis. Proin placerat tincidunt velit, id pharetra dolor tempor vitae.Donec eu erat eget odio ullamcorper iaculis.";
		sliderValue0 = 0.5f;
		sliderValue1 = 0.5f;
	}

	public virtual void Update()
	{
		for (int i = 0; i < Windows.Length; i++)
		{
			// A window is left untouched until Time.time reaches its TimeToWait, which delays the
			// login window's fade-in by one second.
			if (!(Time.time < Windows[i].TimeToWait))
			{
				if (Windows[i].Show)
				{
					// Fades in at Speed per second; at Speed 2 a window goes from 0 to 1 in half a
					// second. Alpha can pass 1 for one frame before the next Update clamps it.
					if (!(Windows[i].Alpha >= 1f))
					{
						Windows[i].Alpha += Time.deltaTime * Windows[i].Speed;
						Windows[i].UIAlpha = Windows[i].Alpha;
					}
					else
					{
						Windows[i].Alpha = 1f;
						Windows[i].UIAlpha = 1f;
					}
				}
				else if (!(Windows[i].Alpha <= 0))
				{
					Windows[i].Alpha -= Time.deltaTime * Windows[i].Speed;
					// When hiding, the contents fade three times faster than the frame, so they
					// are gone while the frame is still visible. UIAlpha can drop below 0 until
					// Alpha reaches 0 and both are clamped.
					Windows[i].UIAlpha -= Time.deltaTime * Windows[i].Speed * 3f;
				}
				else
				{
					Windows[i].Alpha = 0f;
					Windows[i].UIAlpha = 0f;
				}
			}
		}
		// Casting a Unity object to bool is false when it is unassigned or destroyed, so no
		// texture means no animation work.
		if (LoadingAnimation1Start && (bool)LoadingAnimation1)
		{
			// Example: at Time.time 2.5 and 30 FPS, frame = 75; 75 % 23 = 6, so column 6, row 0,
			// offset x = 6/23 ≈ 0.261, and the percentage is 6/23*100 ≈ 26.
			int frame = (int)(Time.time * LoadingAnimation1FPS);
			frame %= LoadingAnimation1TileX * LoadingAnimation1TileY;
			LoadingAnimation1TexSize = new Vector2(1f / (float)LoadingAnimation1TileX, 1f / (float)LoadingAnimation1TileY);
			int column = frame % LoadingAnimation1TileX;
			int row = frame / LoadingAnimation1TileX;
			// UV coordinates start at the bottom left, so row 0 must map to the top strip: 1 -
			// cellHeight - row*cellHeight.
			LoadingAnimation1TexOffset = new Vector2(column * LoadingAnimation1TexSize.x, 1f - LoadingAnimation1TexSize.y - row * LoadingAnimation1TexSize.y);
			int frameCount = LoadingAnimation1TileX * LoadingAnimation1TileY;
			float percentage = (float)frame / frameCount * 100f;
			// The percentage only changes every LA1PUT seconds. LA1NPUT advances by one step per
			// refresh, so it can lag behind Time.time and refresh on several frames in a row. With
			// LA1PUT at 0 it never advances and every frame refreshes.
			if (!(Time.time < LA1NPUT))
			{
				LoadingAnimation1Percentage = Mathf.Round(percentage);
				LA1NPUT += LA1PUT;
			}
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = SpaceDSkin;
		// GUI.color's alpha here fades the window frame; each DoWindow callback then replaces it
		// with UIAlpha for its contents.
		Color color = GUI.color;
		color.a = Windows[0].Alpha;
		GUI.color = color;
		// The returned rect is written back so that a drag made through GUI.DragWindow persists
		// into the next frame.
		Windows[0].rect = GUI.Window(0, Windows[0].rect, DoWindow0, string.Empty);
		color = GUI.color;
		color.a = Windows[1].Alpha;
		GUI.color = color;
		Windows[1].rect = GUI.Window(1, Windows[1].rect, DoWindow1, string.Empty);
		color = GUI.color;
		color.a = Windows[2].Alpha;
		GUI.color = color;
		Windows[2].rect = GUI.Window(2, Windows[2].rect, DoWindow2, string.Empty);
		color = GUI.color;
		color.a = Windows[3].Alpha;
		GUI.color = color;
		Windows[3].rect = GUI.Window(3, Windows[3].rect, DoWindow3, string.Empty);
		GUI.BeginGroup(new Rect(0f, 0f, 100f, 100f));
		GUI.EndGroup();
	}

	public virtual void DoWindow0(int windowID)
	{
		float uIAlpha = Windows[windowID].UIAlpha;
		Color color = GUI.color;
		color.a = uIAlpha;
		GUI.color = color;
		DoWindowTitle(windowID, "WINDOW TITLE");
		DoTextStyle1(new Rect(79f, 134f, 332f, 71f), "Suspendisse potenti. Cras eleifend nisi sit amet molestie pellentesque. Fusce vehicula eros neque, a suscipit tortor tristique id. Nam ullamcorper luctus tempus. Sed posuere volutpat dolor. ");
		if ((bool)Image1)
		{
			DoImage(new Vector2(74f, 223f), Image1);
		}
		DoSeparator(new Vector2(72f, 355f));
		// These toggles only change Show flags; the actual fade happens over later frames in
		// Update.
		Windows[3].Show = DoToggle(new Vector2(77f, 386f), Windows[3].Show, "Display the login window?");
		Windows[1].Show = DoToggle(new Vector2(77f, 426f), Windows[1].Show, "Display the second window?");
		Windows[2].Show = DoToggle(new Vector2(77f, 466f), Windows[2].Show, "Display the thrid window?");
		DoSeparator(new Vector2(72f, 511f));
		DoTextStyle2(new Rect(72f, 550f, 339f, 90f), "Suspendisse potenti. Cras eleifend nisi sit amet molestie pellentesque. Fusce vehicula eros neque, a suscipit tortor tristique id. Nam ullamcorper luctus tempus. Sed posuere volutpat dolor. ");
		// Called last so the controls above get their mouse events first; the oversized rect makes
		// the rest of the window surface a drag handle.
		GUI.DragWindow(new Rect(0f, 0f, 10000f, 10000f));
	}

	public virtual void DoWindow1(int windowID)
	{
		float uIAlpha = Windows[windowID].UIAlpha;
		Color color = GUI.color;
		color.a = uIAlpha;
		GUI.color = color;
		DoWindowTitle(windowID, "SECOND WINDOW");
		DoButton(new Rect(127f, 132f, 230f, 71f), "BUTTON");
		// Controls inside the group are positioned relative to its top-left corner at (68, 226).
		GUI.BeginGroup(new Rect(68f, 226f, 350f, 182f), new GUIStyle("textContainer"));
		DoTextContainerTitle(new Rect(27f, 25f, 293f, 20f), "Text Container");
		DoTextContainerText(new Rect(27f, 55f, 293f, 71f), "Suspendisse potenti. Cras eleifend nisi sit amet molestie pellentesque. Fusce vehicula eros neque, a suscipit tortor tristique id. Nam ullamcorper luctus tempus. Sed posuere volutpat dolor. Nunc nibh lacus, congue eu scelerisque non, euismod non libero.");
		GUI.EndGroup();
		textFieldStr = GUI.TextField(new Rect(68f, 427f, 350f, 66f), textFieldStr);
		string[] items = new string[3] { "Semper facilisis tellus ?", "Phasellus eu sodales leo!", "Aliquam semper facilisis tellus..." };
		radioSelected = ToggleList(new Rect(77f, 515f, 337f, 112f), radioSelected, items);
		GUI.DragWindow(new Rect(0f, 0f, 10000f, 10000f));
	}

	public virtual void DoWindow2(int windowID)
	{
		float uIAlpha = Windows[windowID].UIAlpha;
		Color color = GUI.color;
		color.a = uIAlpha;
		GUI.color = color;
		DoWindowTitle(windowID, "THIRD WINDOW");
		Rect rect = new Rect(0f, 0f, 350f, 180f);
		// The content rect (350x180) is larger than the visible rect (322x154), so both scroll
		// bars can appear; scrollPosition carries the offset between frames.
		scrollPosition = GUI.BeginScrollView(new Rect(82f, 143f, 322f, 154f), scrollPosition, rect);
		DoTextStyle1(new Rect(12f, 7f, rect.width, rect.height), scrollViewText);
		GUI.EndScrollView();
		// These sliders write straight into the fields Update uses, so they change the percentage
		// refresh interval and frame rate live.
		LA1PUT = GUI.HorizontalSlider(new Rect(73f, 332f, 340f, 13f), LA1PUT, 0f, 0.2f);
		LoadingAnimation1FPS = GUI.VerticalSlider(new Rect(73f, 366f, 13f, 160f), LoadingAnimation1FPS, 20f, 40f);
		if ((bool)LoadingAnimation1)
		{
			DoAnimation1(new Vector2(183f, 388f));
		}
		DoLabel(new Rect(121f, 523f, 241f, 43f), "Input label comes here");
		textFieldStr1 = GUI.TextField(new Rect(68f, 559f, 350f, 66f), textFieldStr1);
		GUI.DragWindow(new Rect(0f, 0f, 10000f, 10000f));
	}

	public virtual void DoWindow3(int windowID)
	{
		float uIAlpha = Windows[windowID].UIAlpha;
		Color color = GUI.color;
		color.a = uIAlpha;
		GUI.color = color;
		DoLabel(new Rect(67f, 53f, 290f, 43f), "Username / Email");
		textFieldStr2 = GUI.TextField(new Rect(67f, 90f, 290f, 66f), textFieldStr2);
		DoLabel(new Rect(67f, 153f, 290f, 43f), "Password");
		textFieldStr3 = GUI.TextField(new Rect(67f, 190f, 290f, 66f), textFieldStr3);
		rememberme = DoToggle(new Vector2(142f, 275f), rememberme, "Remember me?");
		DoButton(new Rect(91f, 325f, 242f, 71f), "LOGIN");
		GUI.DragWindow(new Rect(0f, 0f, 10000f, 10000f));
	}

	public virtual void DoLabel(Rect r, string text)
	{
		GUIStyle style = GUI.skin.GetStyle("label");
		GUIStyle style2 = GUI.skin.GetStyle("labelTextShadow");
		DoTextWithShadow(r, new GUIContent(text), style, style.normal.textColor, style2.normal.textColor, new Vector2(1f, 1f));
	}

	public virtual void DoWindowTitle(int windowID, string text)
	{
		Vector2 vector = new Vector2(36f, 15f);
		// The background is inset 36 px on each side; a 484 px window gives a 412 px wide strip.
		float num = Windows[windowID].rect.width - 2f * vector.x;
		float num2 = 91f;
		Rect position = new Rect(vector.x, vector.y, num, num2);
		GUI.Label(position, string.Empty, "windowTitleBackground");
		Vector2 vector2 = new Vector2(0f, 56f);
		Vector2 vector3 = new Vector2(2f, 53f);
		Vector2 vector4 = new Vector2(-3f, 57f);
		Vector2 vector5 = new Vector2(1f, 55f);
		Vector2 vector6 = new Vector2(4f, 53f);
		Vector2 vector7 = new Vector2(Windows[windowID].rect.width, 29f);
		GUI.Label(new Rect(vector2.x, vector2.y, vector7.x, vector7.y), text, "windowTitle");
		// The same text is drawn four more times with the shadow style at small offsets around the
		// main title, after it is drawn.
		GUI.Label(new Rect(vector3.x, vector3.y, vector7.x, vector7.y), text, "windowTitleShadow");
		GUI.Label(new Rect(vector4.x, vector4.y, vector7.x, vector7.y), text, "windowTitleShadow");
		GUI.Label(new Rect(vector5.x, vector5.y, vector7.x, vector7.y), text, "windowTitleShadow");
		GUI.Label(new Rect(vector6.x, vector6.y, vector7.x, vector7.y), text, "windowTitleShadow");
		Vector2 vector8 = new Vector2(37f, 41f);
		// The overlay is inset 37 px per side; a 484 px window gives 410 px.
		float num3 = Windows[windowID].rect.width - 2f * vector8.x;
		float num4 = 55f;
		Rect position2 = new Rect(vector8.x, vector8.y, num3, num4);
		GUI.Label(position2, string.Empty, "windowTitleOverlay");
	}

	public virtual void DoAnimation1(Vector2 offset)
	{
		GUI.BeginGroup(new Rect(offset.x, offset.y, 128f, 106f));
		GUI.Label(new Rect(0f, 0f, 128f, 106f), string.Empty, "animationBackground");
		Rect position = new Rect(24f, 14f, 80f, 78f);
		// Samples only the current frame's cell of the sprite sheet, using the offset and size
		// computed in Update.
		Rect texCoords = new Rect(LoadingAnimation1TexOffset.x, LoadingAnimation1TexOffset.y, LoadingAnimation1TexSize.x, LoadingAnimation1TexSize.y);
		bool alphaBlend = true;
		GUI.DrawTextureWithTexCoords(position, LoadingAnimation1, texCoords, alphaBlend);
		GUIStyle style = GUI.skin.GetStyle("animationPercentage");
		GUIStyle style2 = GUI.skin.GetStyle("animationText");
		GUIStyle style3 = GUI.skin.GetStyle("animationTextShadow");
		// The percentage is a float rounded in Update, so it prints as a whole number such as
		// "26%".
		DoTextWithShadow(new Rect(35f, 33f, 59f, 25f), new GUIContent(LoadingAnimation1Percentage + "%"), style, style.normal.textColor, style3.normal.textColor, new Vector2(0f, 1f));
		DoTextWithShadow(new Rect(35f, 56f, 59f, 15f), new GUIContent("loading"), style2, style2.normal.textColor, style3.normal.textColor, new Vector2(0f, 1f));
		GUI.EndGroup();
	}

	public virtual Rect ScaleRect(Rect rect, float scale)
	{
		// The result is rect times scale, rounded up per component; for example x = 33 with scale
		// 0.5 gives 16.5, then 17.
		scale *= 100f;
		Rect result = default(Rect);
		result.x = Mathf.CeilToInt(rect.x / 100f * scale);
		result.y = Mathf.CeilToInt(rect.y / 100f * scale);
		result.width = Mathf.CeilToInt(rect.width / 100f * scale);
		result.height = Mathf.CeilToInt(rect.height / 100f * scale);
		return result;
	}

	public virtual void DoImage(Vector2 offset, Texture2D imageTexture)
	{
		// The frame is 8 px larger than the image in each dimension, and the image is drawn 4 px
		// in, so 100x80 gives a 108x88 frame.
		Vector2 vector = new Vector2((float)(imageTexture.width + 8), (float)(imageTexture.height + 8));
		GUI.BeginGroup(new Rect(offset.x, offset.y, vector.x, vector.y));
		GUI.Label(new Rect(0f, 0f, vector.x, vector.y), string.Empty, "imageFrame");
		GUI.DrawTexture(new Rect(4f, 4f, (float)imageTexture.width, (float)imageTexture.height), imageTexture);
		GUI.EndGroup();
	}

	/// <summary>
	/// Draws content once in shadowColor shifted by direction, then again in txtColor at the
	/// original rect, so the text sits on top of its shadow. The colours are written into the style
	/// object passed in, so txtColor stays on it after the call.
	/// </summary>
	public virtual void DoTextWithShadow(Rect rect, GUIContent content, GUIStyle style, Color txtColor, Color shadowColor, Vector2 direction)
	{
		GUIStyle gUIStyle = new GUIStyle(style);
		style.normal.textColor = shadowColor;
		rect.x += direction.x;
		rect.y += direction.y;
		GUI.Label(rect, content, style);
		style.normal.textColor = txtColor;
		rect.x -= direction.x;
		rect.y -= direction.y;
		GUI.Label(rect, content, style);
		style = gUIStyle;
	}

	public virtual void DoTextStyle1(Rect r, string text)
	{
		GUIStyle style = GUI.skin.GetStyle("textStyle1");
		GUIStyle style2 = GUI.skin.GetStyle("textStyle1Shadow");
		DoTextWithShadow(r, new GUIContent(text), style, style.normal.textColor, style2.normal.textColor, new Vector2(2f, 1f));
	}

	public virtual void DoTextStyle2(Rect r, string text)
	{
		GUIStyle style = GUI.skin.GetStyle("textStyle2");
		GUIStyle style2 = GUI.skin.GetStyle("textStyle2Shadow");
		DoTextWithShadow(r, new GUIContent(text), style, style.normal.textColor, style2.normal.textColor, new Vector2(2f, 1f));
	}

	public virtual void DoSeparator(Vector2 offset)
	{
		GUI.Label(new Rect(offset.x, offset.y, 340f, 16f), string.Empty, "separator");
	}

	public virtual bool DoToggle(Vector2 offset, bool toggle, string text)
	{
		GUIStyle style = GUI.skin.GetStyle("toggleText");
		GUIStyle style2 = GUI.skin.GetStyle("toggleTextShadow");
		GUI.BeginGroup(new Rect(offset.x, offset.y, 349f, 146f));
		toggle = GUI.Toggle(new Rect(0f, 0f, 32f, 32f), toggle, string.Empty);
		DoTextWithShadow(new Rect(39f, 2f, 278f, 32f), new GUIContent(text), style, style.normal.textColor, style2.normal.textColor, new Vector2(2f, 1f));
		GUI.EndGroup();
		return toggle;
	}

	public virtual int ToggleList(Rect offset, int selected, string[] items)
	{
		// Clamps selected into range: with three items, 5 becomes 2 and -1 becomes 0.
		selected = ((selected >= 0) ? ((selected >= items.Length) ? (items.Length - 1) : selected) : 0);
		GUIStyle style = GUI.skin.GetStyle("radioToggle");
		GUIStyle style2 = GUI.skin.GetStyle("toggleText");
		GUIStyle style3 = GUI.skin.GetStyle("toggleTextShadow");
		int toggleHeight = (int)style.fixedHeight;
		int toggleWidth = (int)style.fixedWidth;
		// The group is one row taller than the items need (toggleHeight * (n + 1)), while rows are
		// spaced toggleHeight + 8 apart.
		GUI.BeginGroup(new Rect(offset.x, offset.y, offset.width, toggleHeight * items.Length + toggleHeight));
		GUILayout.BeginVertical();
		float y = 0f;
		float textX = 37f;
		for (int i = 0; i < items.Length; i++)
		{
			// selected is compared after earlier rows may have changed it. Clicking a later row
			// lets that row win. Clicking an earlier row makes later rows draw unselected.
			// Clicking the selected row leaves it selected, because selected keeps its value when
			// toggled is false.
			bool toggled = GUI.Toggle(new Rect(0f, y, toggleWidth, toggleHeight), selected == i, string.Empty, style);
			DoTextWithShadow(new Rect(textX, y + 3f, offset.width - textX, toggleHeight), new GUIContent(items[i]), style2, style2.normal.textColor, style3.normal.textColor, new Vector2(1f, 1f));
			if (toggled)
			{
				selected = i;
			}
			y += toggleHeight + 8f;
		}
		GUILayout.EndVertical();
		GUI.EndGroup();
		return selected;
	}

	public virtual void DoTextContainerTitle(Rect r, string text)
	{
		GUIStyle style = GUI.skin.GetStyle("textContainerTitle");
		// The style's hover text colour serves as the shadow colour; no separate shadow style is
		// read.
		DoTextWithShadow(r, new GUIContent(text), style, style.normal.textColor, style.hover.textColor, new Vector2(2f, 1f));
	}

	public virtual void DoTextContainerText(Rect r, string text)
	{
		GUIStyle style = GUI.skin.GetStyle("textContainerText");
		DoTextWithShadow(r, new GUIContent(text), style, style.normal.textColor, style.hover.textColor, new Vector2(2f, 1f));
	}

	public virtual bool DoButton(Rect r, string content)
	{
		GUIStyle style = GUI.skin.GetStyle("buttonText");
		GUIStyle gUIStyle = new GUIStyle(style);
		GUIStyle style2 = GUI.skin.GetStyle("buttonTextShadow");
		Rect rect = new Rect(0f, 0f, r.width, r.height);
		// The clickable area is inset 13 px on every side of r, so a 230x71 button has a 204x45
		// hit area.
		Rect rect2 = new Rect(13f, 13f, r.width - 26f, r.height - 26f);
		GUI.BeginGroup(r);
		bool result = GUI.Button(rect2, string.Empty);
		// Colour priority: active while the left mouse button is held over the hit area, hover
		// while the mouse is merely over it, otherwise normal. Mouse position is local to the
		// group begun above.
		Color txtColor = ((!(rect2.Contains(Event.current.mousePosition) && Input.GetMouseButton(0))) ? ((!rect2.Contains(Event.current.mousePosition)) ? style.normal.textColor : style.hover.textColor) : style.active.textColor);
		Color shadowColor = ((!(rect2.Contains(Event.current.mousePosition) && Input.GetMouseButton(0))) ? ((!rect2.Contains(Event.current.mousePosition)) ? style2.normal.textColor : style2.hover.textColor) : style2.active.textColor);
		Vector2 direction = new Vector2(0f, 1f);
		DoTextWithShadow(rect, new GUIContent(content), style, txtColor, shadowColor, direction);
		GUI.EndGroup();
		// DoTextWithShadow leaves txtColor on the shared skin style, so the copy taken before
		// drawing restores the normal colour for later users.
		style.normal.textColor = gUIStyle.normal.textColor;
		return result;
	}

	/// <summary>
	/// Update and OnGUI read these values, so windows stay invisible and unplaced until this has
	/// run. Every window starts fully transparent with Show set, so all fade in, the first three at
	/// once and the login window after one second.
	/// </summary>
	public virtual void Main()
	{
		Windows[0].rect = new Rect(0f, 0f, 484f, 711f);
		Windows[0].Alpha = 0f;
		Windows[0].UIAlpha = 0f;
		Windows[0].Show = true;
		Windows[0].TimeToWait = 0f;
		Windows[0].Speed = 2f;
		Windows[1].rect = new Rect(484f, 0f, 484f, 711f);
		Windows[1].Alpha = 0f;
		Windows[1].UIAlpha = 0f;
		Windows[1].Show = true;
		Windows[1].TimeToWait = 0f;
		Windows[1].Speed = 2f;
		Windows[2].rect = new Rect(968f, 0f, 484f, 711f);
		Windows[2].Alpha = 0f;
		Windows[2].UIAlpha = 0f;
		Windows[2].Show = true;
		Windows[2].TimeToWait = 0f;
		Windows[2].Speed = 2f;
		// The login window is narrower and shorter than the other three and sits to their right.
		Windows[3].rect = new Rect(1473f, 0f, 424f, 473f);
		Windows[3].Alpha = 0f;
		Windows[3].UIAlpha = 0f;
		Windows[3].Show = true;
		Windows[3].TimeToWait = 1f;
		Windows[3].Speed = 2f;
	}
}
