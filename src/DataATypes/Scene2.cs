/*
 * Scene2 adds only constructors to DScene: an empty one, and one that sets each inherited field
 * from the argument of the same name.
 */
using System.Xml.Serialization;
using UnityEngine;

namespace DataATypes
{
  public class Scene2 : DScene
  {
    public Scene2()
    {
    }
    public Scene2(float start, float end, eTrigger trigger, Vector3 pos, Vector3 dir, string arguments, string notes)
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
