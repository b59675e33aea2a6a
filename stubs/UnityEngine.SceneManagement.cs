// Stand-in for the part of the Unity engine that reads a scene file (UnityEngine.SceneManagement). No scene
// files exist: the host names the scripts of a scene, and this creates a GameObject for each and fills every
// public field of an engine type that is still null with a blank placeholder named after the field, as the
// scene's references would have been, before the first OnEnable. Placeholder GameObjects start switched off;
// widgets (Text, Image, ...) sit on objects that are on. Arrays stay as they are.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        static readonly Type[] widgets = { typeof(Text), typeof(Image), typeof(RawImage), typeof(Scrollbar), typeof(Toggle) };

        public static string sceneName { get; private set; }

        /// <summary>
        /// The scripts of the scene that are not destroyed, in the order they were put in.
        /// </summary>
        public static IEnumerable<MonoBehaviour> Scripts
        {
            get { return scripts.Where(s => !s.gameObject.destroyed).ToArray(); }
        }

        /// <summary>
        /// Destroys the current scene and loads one holding the given scripts.
        /// </summary>
        public static void Load(string name, params Type[] types)
        {
            Engine.Clear();
            scripts.Clear();
            sceneName = name;
            MonoBehaviour[] created = types.Select(Create).ToArray();
            foreach (MonoBehaviour script in created) script.gameObject.SetActive(true);
        }

        /// <summary>
        /// Puts one more script into the current scene, filled as a scene load fills it; setUp gives it the
        /// scene file's values before its object is switched on.
        /// </summary>
        public static MonoBehaviour Add(Type type, Action<MonoBehaviour> setUp = null)
        {
            MonoBehaviour script = Create(type);
            try
            {
                setUp?.Invoke(script);
            }
            finally
            {
                script.gameObject.SetActive(true);
            }
            return script;
        }

        public static T Find<T>() where T : MonoBehaviour
        {
            return Scripts.OfType<T>().FirstOrDefault();
        }

        static MonoBehaviour Create(Type type)
        {
            GameObject holder = new GameObject(type.Name);
            holder.SetActive(false);
            MonoBehaviour script = (MonoBehaviour)holder.AddComponent(type);
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                if (field.GetValue(script) != null) continue;
                if (field.FieldType == typeof(GameObject))
                {
                    GameObject placeholder = new GameObject(field.Name);
                    placeholder.SetActive(false);
                    field.SetValue(script, placeholder);
                }
                else if (widgets.Contains(field.FieldType))
                    field.SetValue(script, new GameObject(field.Name).AddComponent(field.FieldType));
                else if (field.FieldType == typeof(Texture2D))
                    field.SetValue(script, new Texture2D(1, 1) { name = field.Name });
            }
            scripts.Add(script);
            return script;
        }
    }
}
