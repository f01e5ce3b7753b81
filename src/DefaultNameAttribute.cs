/*
 * Defines an internal attribute that holds one name string, fixed by its constructor.
 */
using System;

namespace Brimeto.Ag.FarmModel
{
    internal class DefaultNameAttribute : Attribute
    {
        internal DefaultNameAttribute(string name)
        {
            Name = name;
        }
        public string Name { get; private set; }
    }
}
