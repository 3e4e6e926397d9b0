// The start: does Unity's part and no more. It registers the scenes (each scene's roots are described in
// 003_Acme/Resources/Scenes/<Name>.json), points the game at the servers its options name, loads the first
// scene and runs about 60 frames a second. Standard input carries the user's hands and eyes:
//   dump                 the active objects and their texts
//   click PATH           clicks the object at that path (e.g. LoginScene/Pages/UgLoginPage(Clone)/mArea_SelfLogin/LoginBtn;
//                        "Cell(Clone)[1]/BuyBtn" is the second child named Cell(Clone)), or taps it where no click
//                        handler takes it (an area of the home's map)
//   type PATH TEXT       puts TEXT into the input field at that path (a number into a slider: its drag)
//   wait SECONDS         lets the game run that long before the next command
//   quit                 ends the program, as does the end of the input
//
//   dotnet run --project example -- --u8 127.0.0.1:18080 --mgt 127.0.0.1:18080 [--scene PreStartScene] [--data DIR]
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Example
{
    /// <summary>
    /// Registers the scenes, sets the SDK's default hosts, loads the first scene and runs frames while it
    /// carries out the typed commands.
    /// </summary>
    internal static class Program
    {
        private static readonly string[] Scenes =
            { "PreStartScene", "StaScene", "LoginScene", "CmtScene", "HomeScene", "ReconnectScene", "FightScene", "ToolScene", "ChaTest", "FightTest" };
        private const int FramesPerSecond = 60;

        private static int Main(string[] args)
        {
            string u8Host = null, mgtHost = null, firstScene = "PreStartScene";
            for (int i = 0; i < args.Length; i += 2)
            {
                string value = i + 1 < args.Length ? args[i + 1] : null;
                switch (value == null ? null : args[i])
                {
                    case "--u8": u8Host = value; break;
                    case "--mgt": mgtHost = value; break;
                    case "--scene": firstScene = value; break;
                    case "--data": Application.persistentDataPath = value; break;
                    default:
                        Console.Error.WriteLine("usage: Example [--u8 HOST:PORT] [--mgt HOST:PORT] [--scene NAME] [--data DIR]");
                        return 2;
                }
            }

            foreach (string scene in Scenes)
            {
                string name = scene;
                SceneManager.Register(name, () => BuildScene(name));
            }

            // SysSvc's fixed hosts stay; the PC package info carries the SDK's default hosts, set here
            // before AppEnv asks for it.
            SysSvc sysSvc = Singleton<SysSvc>.Instance;
            if (u8Host != null) sysSvc.U8_Host_DefaultSDK = u8Host;
            if (mgtHost != null) sysSvc.Mgt_Host_DefaultSDK = mgtHost;

            SceneManager.LoadScene(firstScene);
            Run(ReadCommands());
            return 0;
        }

        /// <summary>Builds a scene's roots from its description: each child of Scenes/NAME is one root. As when Unity
        /// loads a scene, every object exists under its own name before the first Awake runs (root by root).</summary>
        private static void BuildScene(string name)
        {
            var holder = new GameObject(name);
            holder.SetActive(false);
            var roots = new List<GameObject>();
            foreach (Transform description in Resources.Load<GameObject>("Scenes/" + name).transform)
            {
                GameObject root = UnityEngine.Object.Instantiate(description.gameObject, holder.transform, false);
                root.name = description.name;
                roots.Add(root);
            }
            var active = roots.ConvertAll(root => root.activeSelf);
            foreach (GameObject root in roots)
            {
                root.SetActive(false);
                root.transform.SetParent(null, false);
            }
            for (int i = 0; i < roots.Count; i++) roots[i].SetActive(active[i]);
            UnityEngine.Object.Destroy(holder);
        }

        private static BlockingCollection<string> ReadCommands()
        {
            var commands = new BlockingCollection<string>();
            new Thread(() =>
            {
                string line;
                while ((line = Console.ReadLine()) != null) commands.Add(line);
                commands.CompleteAdding();
            }) { IsBackground = true }.Start();
            return commands;
        }

        /// <summary>Runs frames at the pace of real time; between frames it takes the next command once
        /// the last wait is over, and stops at quit, at the end of the input or when the game quits.</summary>
        private static void Run(BlockingCollection<string> commands)
        {
            Stopwatch clock = Stopwatch.StartNew();
            long frame = 0, waitUntilFrame = 0;
            while (!Engine.QuitRequested)
            {
                Engine.Tick(1f / FramesPerSecond);
                frame++;
                int ahead = (int)(frame * 1000 / FramesPerSecond - clock.ElapsedMilliseconds);
                if (ahead > 0) Thread.Sleep(ahead);
                if (frame < waitUntilFrame) continue;
                if (!commands.TryTake(out string line))
                {
                    if (commands.IsCompleted) return;
                    continue;
                }
                string[] parts = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                switch (parts.Length == 0 ? "" : parts[0])
                {
                    case "": break;
                    case "quit": return;
                    case "dump":
                        Console.WriteLine("== dump: scene " + SceneManager.GetActiveScene().name + ", frame " + frame + " ==");
                        Console.Write(Engine.Dump());
                        Console.WriteLine("== end ==");
                        break;
                    case "wait":
                        if (parts.Length > 1 && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double seconds))
                            waitUntilFrame = frame + (long)(seconds * FramesPerSecond);
                        else
                            Console.WriteLine("wait: SECONDS missing");
                        break;
                    case "click": Click(parts.Length > 1 ? line.Trim().Substring(6).Trim() : ""); break;
                    case "type": Type(parts.Length > 1 ? parts[1] : "", parts.Length > 2 ? parts[2] : ""); break;
                    default: Console.WriteLine("unknown command: " + line); break;
                }
            }
        }

        /// <summary>A left click on the object, unless a CanvasGroup on it or above it blocks no raycasts (touch disabled, as
        /// the lobby is while its opening pop-ups show): the nearest click handler on it or above it takes it; where none does, it is a tap
        /// on the 3D world that rays from the cameras hit in the next frame.</summary>
        private static void Click(string path)
        {
            GameObject go = Engine.FindByPath(path);
            if (go == null || !go.activeInHierarchy)
            {
                Console.WriteLine("click: no active object at " + path);
                return;
            }
            for (Transform t = go.transform; t != null; t = t.parent)
            {
                CanvasGroup group = t.GetComponent<CanvasGroup>();
                if (group != null && !group.blocksRaycasts)
                {
                    Console.WriteLine("click: touch disabled at " + path);
                    return;
                }
            }
            var data = new PointerEventData(EventSystem.current);
            for (Transform t = go.transform; t != null; t = t.parent)
            {
                if (ExecuteEvents.Execute(t.gameObject, data, ExecuteEvents.pointerClickHandler)) return;
            }
            Console.WriteLine("click: no click handler at " + path + "; a tap on the world there");
            Engine.Tap(go);
        }

        private static void Type(string path, string text)
        {
            GameObject go = Engine.FindByPath(path);
            InputField input = go == null ? null : go.GetComponent<InputField>();
            Slider slider = go == null ? null : go.GetComponent<Slider>();
            if (slider != null && go.activeInHierarchy && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float value))
            {
                slider.value = value;
                return;
            }
            if (input == null || !go.activeInHierarchy)
            {
                Console.WriteLine("type: no active input field at " + path);
                return;
            }
            input.text = text;
        }
    }
}
