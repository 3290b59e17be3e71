/*
 * Declares static delegate slots on DelegateFactory, one per callback signature. The signatures
 * span plain System delegates, DOTween getter and setter pairs, Unity engine, UI and scene
 * callbacks, Socket.IO and JSON handlers, component-model list events, WMG graph events,
 * SuperScrollView list callbacks and a DragonBones listener. Every slot starts out null. Init does
 * nothing besides call Register, so whatever Init sets up is Register's work.
 */
using DragonBones;
using DG.Tweening;
using System;
using LuaInterface;
using UnityEngine;
using UnityEngine.Assertions;
using Object = UnityEngine.Object;
using UnityEngine.Rendering;
using Dpoch.SocketIO;
using DG.Tweening.Core;
using DG.Tweening.Core.Surrogates;
using  UnityEngine.SceneManagement;
using Newtonsoft.Json.Linq;
using System.ComponentModel;
using UnityEngine.UI;
using WMG_Graph;
using LuaFramework;
using UnityEngine.Events;
using SuperScrollView;

public partial class DelegateFactory {
    /// <summary>
    /// Static fields are shared by every caller in the process and are null even without an
    /// initializer, so the explicit null changes nothing. Code that reads a slot must cope with
    /// null until a delegate is stored in it.
    /// </summary>
    static Action _o1 = null;
    static UnityAction _o2 = null;
    static Predicate<System.Int32> _o3 = null;
    static Action<System.Int32> _o4 = null;
    static Comparison<System.Int32> _o5 = null;
    static Func<System.Int32, System.Int32> _o6 = null;
    static Action<System.String> _o7 = null;
    static Action<System.String,System.String> _o8 = null;
    static Action<System.String,System.String,System.String> _o9 = null;
    static Action<System.String,System.Byte[]> _o10 = null;
    static TweenCallback _o11 = null;
    /// <summary>
    /// From here the fields come in getter and setter pairs per value type, following DOTween's
    /// shape: a DOGetter returns the current value and a DOSetter receives the new one.
    /// </summary>
    static DOGetter<System.Single> _o12 = null;
    static DOSetter<System.Single> _o13 = null;
    static DOGetter<System.Double> _o14 = null;
    static DOSetter<System.Double> _o15 = null;
    static DOGetter<System.Int32> _o16 = null;
    static DOSetter<System.Int32> _o17 = null;
    static DOGetter<System.UInt32> _o18 = null;
    static DOSetter<System.UInt32> _o19 = null;
    static DOGetter<System.Int64> _o20 = null;
    static DOSetter<System.Int64> _o21 = null;
    static DOGetter<System.UInt64> _o22 = null;
    static DOSetter<System.UInt64> _o23 = null;
    static DOGetter<System.String> _o24 = null;
    static DOSetter<System.String> _o25 = null;
    /// <summary>
    /// The vector, quaternion and color pairs use the Wrapper types instead of the Unity structs.
    /// Rect, RectOffset and the last Vector3 pair use Unity types directly, so two different
    /// Vector3-style getter and setter signatures exist side by side.
    /// </summary>
    static DOGetter<Vector2Wrapper> _o26 = null;
    static DOSetter<Vector2Wrapper> _o27 = null;
    static DOGetter<Vector3Wrapper> _o28 = null;
    static DOSetter<Vector3Wrapper> _o29 = null;
    static DOGetter<Vector4Wrapper> _o30 = null;
    static DOSetter<Vector4Wrapper> _o31 = null;
    static DOGetter<QuaternionWrapper> _o32 = null;
    static DOSetter<QuaternionWrapper> _o33 = null;
    static DOGetter<ColorWrapper> _o34 = null;
    static DOSetter<ColorWrapper> _o35 = null;
    static DOGetter<Rect> _o36 = null;
    static DOSetter<Rect> _o37 = null;
    static DOGetter<RectOffset> _o38 = null;
    static DOSetter<RectOffset> _o39 = null;
    static DOGetter<Vector3> _o40 = null;
    static DOSetter<Vector3> _o41 = null;
    /// <summary>
    /// These callback types are nested in Unity classes and take Unity's signatures; for example,
    /// Application.LogCallback receives the log text, the stack trace and the log type.
    /// </summary>
    static Camera.CameraCallback _o42 = null;
    static Application.LowMemoryCallback _o43 = null;
    static Application.AdvertisingIdentifierCallback _o44 = null;
    static Application.LogCallback _o45 = null;
    static AudioClip.PCMReaderCallback _o46 = null;
    static AudioClip.PCMSetPositionCallback _o47 = null;
    static Action<AsyncOperation> _o48 = null;
    static RectTransform.ReapplyDrivenProperties _o49 = null;
    static InputField.OnValidateInput _o50 = null;
    static UnityAction<System.Single> _o51 = null;
    static UnityAction<System.Boolean> _o52 = null;
    static Canvas.WillRenderCanvases _o53 = null;
    /// <summary>
    /// The scene slots match SceneManager's events: sceneLoaded passes a scene and a load mode,
    /// sceneUnloaded one scene, and activeSceneChanged the old and new active scene.
    /// </summary>
    static UnityAction<Scene,LoadSceneMode> _o54 = null;
    static UnityAction<Scene> _o55 = null;
    static UnityAction<Scene,Scene> _o56 = null;
    static Action<NotiData> _o57 = null;
    static Action<Object[]> _o58 = null;
    static UIWarpContent.OnInitializeItem _o59 = null;
    static Action<System.Int32,System.Int32> _o60 = null;
    static Func<String,Sprite> _o61 = null;
    static UnityAction<System.String> _o62 = null;
    static EventTriggerListener.VoidDelegate _o63 = null;
    static Action<System.String,System.String,System.Int32,System.Byte[]> _o64 = null;
    static Action<System.String,System.String,System.Byte[]> _o65 = null;
    static Action<LoopListView2,LoopListViewItem2> _o66 = null;
    static Func<LoopListView2,System.Int32,LoopListViewItem2> _o67 = null;
    static Action<LoopListViewItem2,System.Object> _o68 = null;
    static ListenerDelegate<DragonBones.EventObject> _o69 = null;
    /// <summary>
    /// The Socket.IO slots take either an error object or an incoming event, and the JArray slot
    /// takes parsed Newtonsoft JSON.
    /// </summary>
    static Action<SocketIOException> _o70 = null;
    static Action<SocketIOEvent> _o71 = null;
    static Action<JArray> _o72 = null;
    /// <summary>
    /// These are System.ComponentModel list events, which binding lists raise when their contents
    /// change or a new item is being added.
    /// </summary>
    static ListChangedEventHandler _o73 = null;
    static AddingNewEventHandler _o74 = null;
    /// <summary>
    /// The WMG slots cover axis and series labelers, change notices for series data and graph
    /// background, and click and mouse-enter handlers for nodes, links, legend entries and pie
    /// slices.
    /// </summary>
    static WMG_Axis.AxisLabelLabeler _o75 = null;
    static WMG_Series.SeriesDataLabeler _o76 = null;
    static WMG_Series.SeriesDataChangedHandler _o77 = null;
    static WMG_Axis_Graph.GraphBackgroundChangedHandler _o78 = null;
    static WMG_Events.WMG_Click_H _o79 = null;
    static WMG_Events.WMG_Link_Click_H _o80 = null;
    static WMG_Events.WMG_Click_Leg_H _o81 = null;
    static WMG_Events.WMG_Link_Click_Leg_H _o82 = null;
    static WMG_Events.WMG_Pie_Slice_Click_H _o83 = null;
    static WMG_Events.WMG_Pie_Legend_Entry_Click_H _o84 = null;
    static WMG_Events.WMG_MouseEnter_H _o85 = null;
    static WMG_Events.WMG_Link_MouseEnter_H _o86 = null;
    static WMG_Events.WMG_MouseEnter_Leg_H _o87 = null;
    static WMG_Events.WMG_Link_MouseEnter_Leg_H _o88 = null;
    static WMG_Events.WMG_Pie_Slice_MouseEnter_H _o89 = null;
    static Action<Boolean,Boolean,Boolean,System.Int32> _o90 = null;
    static Comparison<Vector2> _o91 = null;
    static Predicate<Vector2> _o92 = null;

    /// <summary>
    /// Init adds no guard of its own, so calling it twice runs Register twice.
    /// </summary>
    public static void Init() {
        Register();
    }
}
