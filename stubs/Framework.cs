// Stand-in for the Android device's Java VM: the plain Java-side behaviour of the framework
// classes that the bindings call (dialogs, views and widgets, graphics, media), only the members
// they call. Each object keeps its state by name, so what the app set can be read back.
namespace DeviceVM;

/// <summary>A rounded rectangle that a Path holds, with its direction's name.</summary>
public record RoundRect (float Left, float Top, float Right, float Bottom, float Rx, float Ry, string Direction);

public static partial class JavaVM {
	const string Listener = "Landroid/content/DialogInterface$OnClickListener;";
	const string BuilderType = "Landroid/app/AlertDialog$Builder;";

	static void Dialogs ()
	{
		Define ("android/content/DialogInterface", null);
		Define ("android/content/DialogInterface$OnClickListener", null).Method ("onClick", "(Landroid/content/DialogInterface;I)V", null);
		Define ("android/content/DialogInterface$OnCancelListener", null).Method ("onCancel", "(Landroid/content/DialogInterface;)V", null);
		Define ("android/view/View").Setter ("<init>", "(Landroid/content/Context;)V", "context");
		Define ("android/widget/TextView", "android/view/View");
		Define ("android/widget/Button", "android/widget/TextView");
		Define ("android/app/Dialog");
		Define ("android/app/AlertDialog", "android/app/Dialog")
			.Method ("getButton", "(I)Landroid/widget/Button;", (o, a) => o ["button:" + a [0]])
			.Setter ("setMessage", "(Ljava/lang/CharSequence;)V", "message");
		var builder = Define ("android/app/AlertDialog$Builder")
			.Setter ("<init>", "(Landroid/content/Context;)V", "context")
			.Setter ("setTitle", "(Ljava/lang/CharSequence;)" + BuilderType, "title")
			.Setter ("setMessage", "(Ljava/lang/CharSequence;)" + BuilderType, "message")
			.Setter ("setCancelable", "(Z)" + BuilderType, "cancelable")
			.Setter ("setView", "(Landroid/view/View;)" + BuilderType, "view")
			.Setter ("setOnCancelListener", "(Landroid/content/DialogInterface$OnCancelListener;)" + BuilderType, "cancelListener")
			.Method ("setItems", "([Ljava/lang/CharSequence;" + Listener + ")" + BuilderType, (o, a) => {
				o ["items"] = a [0];
				o ["itemListener"] = a [1];
				return o;
			})
			.Method ("setSingleChoiceItems", "([Ljava/lang/CharSequence;I" + Listener + ")" + BuilderType, (o, a) => {
				o ["items"] = a [0];
				o ["checkedItem"] = a [1];
				o ["itemListener"] = a [2];
				return o;
			})
			.Method ("create", "()Landroid/app/AlertDialog;", (o, a) => {
				var dialog = Alloc (classes ["android/app/AlertDialog"]);
				foreach (var (key, value) in o.State)
					dialog [key] = value;
				for (int which = -1; which >= -3; which--)
					if (o ["text:" + which] is JavaObject text) {
						var button = Alloc (classes ["android/widget/Button"]);
						button ["text"] = text;
						dialog ["button:" + which] = button;
					}
				return dialog;
			});
		// DialogInterface.BUTTON_POSITIVE, BUTTON_NEGATIVE and BUTTON_NEUTRAL
		foreach (var (name, which) in new [] { ("setPositiveButton", -1), ("setNegativeButton", -2), ("setNeutralButton", -3) })
			builder.Method (name, "(Ljava/lang/CharSequence;" + Listener + ")" + BuilderType, (o, a) => {
				o ["text:" + which] = a [0];
				o ["listener:" + which] = a [1];
				return o;
			});
	}

	static JavaObject EnumConstant (JavaClass c, string name, int ordinal)
	{
		var e = Alloc (c);
		e ["name"] = name;
		e ["ordinal"] = ordinal;
		return e;
	}

	static void Graphics ()
	{
		Define ("android/graphics/Bitmap");
		Define ("android/graphics/drawable/Drawable");
		Define ("android/graphics/drawable/ColorDrawable", "android/graphics/drawable/Drawable");
		Define ("android/graphics/drawable/BitmapDrawable", "android/graphics/drawable/Drawable")
			.Setter ("<init>", "(Landroid/graphics/Bitmap;)V", "bitmap")
			.Setter ("setGravity", "(I)V", "gravity");
		var direction = Define ("android/graphics/Path$Direction", "java/lang/Enum");
		var constants = new [] { EnumConstant (direction, "CW", 0), EnumConstant (direction, "CCW", 1) };
		direction.StaticMethod ("valueOf", "(Ljava/lang/String;)Landroid/graphics/Path$Direction;", (o, a) => {
			var name = (string) ((JavaObject) a [0] ?? throw Error ("NullPointerException", "Name is null")).Value;
			return constants.FirstOrDefault (c => c.Get<string> ("name") == name)
				?? throw Error ("IllegalArgumentException", "No enum constant android.graphics.Path.Direction." + name);
		});
		// Unlike android.graphics.Path, which builds a contour from each rectangle, this stub only
		// records addRoundRect's rectangle, radii and direction name in a list.
		Define ("android/graphics/Path")
			.Method ("<init>", "()V", (o, a) => o ["roundRects"] = new List<RoundRect> ())
			.Method ("addRoundRect", "(Landroid/graphics/RectF;FFLandroid/graphics/Path$Direction;)V", (o, a) => {
				var r = (JavaObject) a [0];
				o.Get<List<RoundRect>> ("roundRects").Add (new RoundRect (r.Get<float> ("left"), r.Get<float> ("top"), r.Get<float> ("right"), r.Get<float> ("bottom"),
					(float) a [1], (float) a [2], ((JavaObject) a [3]).Get<string> ("name")));
				return null;
			});
		Define ("android/graphics/Point")
			.Method ("describeContents", "()I", (o, a) => 0)
			.Method ("writeToParcel", "(Landroid/os/Parcel;I)V", (o, a) => Write (a [0], o ["x"], o ["y"]));
		foreach (var name in new [] { "android/graphics/Rect", "android/graphics/RectF" })
			Define (name)
				.Method ("describeContents", "()I", (o, a) => 0)
				.Method ("writeToParcel", "(Landroid/os/Parcel;I)V", (o, a) => Write (a [0], o ["left"], o ["top"], o ["right"], o ["bottom"]));
		classes ["android/graphics/RectF"].Method ("<init>", "(FFFF)V", (o, a) => {
			o ["left"] = a [0];
			o ["top"] = a [1];
			o ["right"] = a [2];
			return o ["bottom"] = a [3];
		});
		var typeface = Define ("android/graphics/Typeface");
		var defaultTypeface = Alloc (typeface);
		typeface.StaticField ("DEFAULT", "Landroid/graphics/Typeface;", () => defaultTypeface);
	}

	static List<JavaObject> Children (JavaObject group) =>
		group ["children"] as List<JavaObject> ?? (List<JavaObject>) (group ["children"] = new List<JavaObject> ());

	/// <summary>
	/// In this stub any resource id gives a blank Animation that just holds the id, whereas on a
	/// device the id is loaded as an animation resource and an unknown id throws
	/// Resources.NotFoundException.
	/// </summary>
	static object LoadAnimation (object context, object resourceId)
	{
		var animation = Alloc (classes ["android/view/animation/Animation"]);
		animation ["resourceId"] = resourceId;
		return animation;
	}

	static void Views ()
	{
		const string Init = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
		Define ("android/util/AttributeSet", null);
		Define ("android/view/animation/Animation");
		Define ("android/view/LayoutInflater");
		Define ("android/view/InputEvent");
		// The writeToParcel here writes only action, x and y, unlike the platform MotionEvent,
		// whose parcel carries its full native event data.
		Define ("android/view/MotionEvent", "android/view/InputEvent")
			.Getter ("getAction", "()I", "action")
			.Method ("writeToParcel", "(Landroid/os/Parcel;I)V", (o, a) => Write (a [0], o ["action"], o ["x"], o ["y"]));
		// The addView here only appends to the children list, whereas Android throws
		// IllegalStateException for a child that already has a parent, so this stub lets a view be
		// added twice or to two groups.
		Define ("android/view/ViewGroup", "android/view/View")
			.Method ("addView", "(Landroid/view/View;)V", (o, a) => { Children (o).Add ((JavaObject) a [0]); return null; });
		Define ("android/widget/RelativeLayout", "android/view/ViewGroup");
		Define ("android/widget/FrameLayout", "android/view/ViewGroup");
		JavaBody twoLines = (o, a) => {
			foreach (var key in new [] { "text1", "text2" }) {
				var text = Alloc (classes ["android/widget/TextView"]);
				text ["text"] = String ("");
				Children (o).Add (text);
				o [key] = text;
			}
			return null;
		};
		// Both constructors here create text1 and text2 as empty TextViews, whereas on Android
		// these come from the inflated layout's text1 and text2 ids, so an item built in code has
		// neither.
		Define ("android/widget/TwoLineListItem", "android/widget/RelativeLayout")
			.Method ("<init>", Init, twoLines)
			.Method ("<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", twoLines)
			.Getter ("getText1", "()Landroid/widget/TextView;", "text1")
			.Getter ("getText2", "()Landroid/widget/TextView;", "text2");
		Define ("android/widget/ViewAnimator", "android/widget/FrameLayout")
			.Method ("<init>", Init, (o, a) => o ["displayedChild"] = 0)
			.Getter ("getDisplayedChild", "()I", "displayedChild")
			.Method ("setDisplayedChild", "(I)V", (o, a) => {
				// as on a device, an index past either end wraps round to the other end
				int which = (int) a [0], count = Children (o).Count;
				return o ["displayedChild"] = which >= count ? 0 : which < 0 ? Math.Max (count - 1, 0) : which;
			})
			.Method ("setInAnimation", "(Landroid/content/Context;I)V", (o, a) => o ["inAnimation"] = LoadAnimation (a [0], a [1]))
			.Method ("setOutAnimation", "(Landroid/content/Context;I)V", (o, a) => o ["outAnimation"] = LoadAnimation (a [0], a [1]))
			.Getter ("getInAnimation", "()Landroid/view/animation/Animation;", "inAnimation");
		// the stand-in's flipper starts flipping as soon as it is made, as one with autoStart set
		JavaBody flipper = (o, a) => {
			o ["displayedChild"] = 0;
			return o ["flipping"] = true;
		};
		Define ("android/widget/ViewFlipper", "android/widget/ViewAnimator")
			.Method ("<init>", "(Landroid/content/Context;)V", flipper)
			.Method ("<init>", Init, flipper)
			.Method ("stopFlipping", "()V", (o, a) => o ["flipping"] = false);
	}

	static void Media ()
	{
		const string Editor = "Landroid/media/RemoteControlClient$MetadataEditor;";
		Define ("android/media/RemoteControlClient")
			.Method ("<init>", "(Landroid/app/PendingIntent;)V", (o, a) => {
				o ["mediaButtonIntent"] = a [0];
				return o ["metadata"] = new Dictionary<int, object> ();
			})
			.Method ("editMetadata", "(Z)" + Editor, (o, a) => {
				var editor = Alloc (classes ["android/media/RemoteControlClient$MetadataEditor"]);
				editor ["client"] = o;
				editor ["metadata"] = (bool) a [0] ? new Dictionary<int, object> () : new Dictionary<int, object> (o.Get<Dictionary<int, object>> ("metadata"));
				return editor;
			})
			.Setter ("setPlaybackState", "(I)V", "playbackState")
			.Setter ("setTransportControlFlags", "(I)V", "transportControlFlags");
		JavaBody put = (o, a) => {
			o.Get<Dictionary<int, object>> ("metadata") [(int) a [0]] = a [1] is JavaObject { Value: string s } ? s : a [1];
			return o;
		};
		Define ("android/media/RemoteControlClient$MetadataEditor")
			.Method ("putString", "(ILjava/lang/String;)" + Editor, put)
			.Method ("putLong", "(IJ)" + Editor, put)
			.Method ("putBitmap", "(ILandroid/graphics/Bitmap;)" + Editor, put)
			.Method ("apply", "()V", (o, a) => o.Get<JavaObject> ("client") ["metadata"] = new Dictionary<int, object> (o.Get<Dictionary<int, object>> ("metadata")));
	}
}
