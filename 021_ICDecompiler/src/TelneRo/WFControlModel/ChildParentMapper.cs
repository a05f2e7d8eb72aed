/*
 * Keeps one parent record per child control name, replacing an existing record only when the new
 * relation ranks higher.
 */
using System.Collections.Generic;

namespace TelneRo.WFControlModel
{
    internal class Parent
    {
        internal string ParentName;
        internal int Order;
        internal RelationDefinedBy Relation;
        internal Parent(string parentname, int order, RelationDefinedBy relation)
        {
            ParentName = parentname;
            Order = order;
            Relation = relation;
        }
    }
    internal class ChildParentMapper : Dictionary<string, Parent>
    {
        /// <summary>
        /// A relation of another kind wins over DesignerLogic, and AddMethod wins over
        /// ConstructorPattern; otherwise, including a repeat of the same kind, the first entry
        /// stays. Example: DesignerLogic, then AddMethod, then ConstructorPattern keeps the
        /// AddMethod parent.
        /// </summary>
        internal void Add(string childname, string parentname, int order, RelationDefinedBy relation)
        {
            if (!ContainsKey(childname)) //New relation
                Add(childname, new Parent(parentname, order, relation));
            else //Override relation
            {
                Parent parent = this[childname];
                if (parent.Relation == RelationDefinedBy.DesignerLogic
                    && relation != RelationDefinedBy.DesignerLogic)
                    this[childname] = new Parent(parentname, order, relation);
                else if(parent.Relation == RelationDefinedBy.ConstructorPattern
                    && relation == RelationDefinedBy.AddMethod)
                    this[childname] = new Parent(parentname, order, relation);
            }
        }
    }
}
