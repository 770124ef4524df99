/*
 * A DScene whose second constructor copies start and end times, trigger, position, direction,
 * arguments and notes into the inherited fields.
 */
using DataBTypes;
using UnityEngine;

namespace DataBTypes
{
    public class Scene2 : DScene
    {
        /// <summary>
        /// Leaves all fields as the base class initializes them.
        /// </summary>
        public Scene2()
        {
        }

        public Scene2(
            float start,
            float end,
            eTrigger trigger,
            Vector3 pos,
            Vector3 dir,
            string arguments,
            string notes)
        {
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
