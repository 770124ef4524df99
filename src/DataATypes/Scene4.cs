/*
 * A DScene subtype that adds no logic, only constructors that fill the inherited timing, trigger,
 * position, direction and text fields.
 */
using UnityEngine;
using System.Xml.Serialization;

namespace DataATypes
{
    public class Scene4 : DScene
    {
        /// <summary>
        /// XmlSerializer needs a public parameterless constructor like this one to create
        /// instances.
        /// </summary>
        public Scene4()
        {
        }

        // コンストラクタ
        public Scene4(
                    float start,
                    float end,
                    eTrigger trigger,
                    Vector3 pos,
                    Vector3 dir,
                    string arguments,
                    string notes)
        {
            // Values are stored without checks, so end may come before start and the strings may
            // be null.
            this.start = start;
            this.end = end;
            this.trigger = trigger;
            this.pos = pos;
            this.dir = dir;
            this.arguments = arguments;
            this.notes = notes;
        }
    }
}
