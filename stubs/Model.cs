// Stand-in for the Tekla Structures Open API, which needs the running CAD program and is not
// served by any registry: a model held in memory, and a picker that reads the user's picks from
// the console. Only the members that the library, its tests and the example call are here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Tekla.Structures.Model
{
    public class Model
    {
        // The open model's objects in the order they were inserted; null while no model is open.
        internal static List<ModelObject> Objects;

        public static void Open() => Objects = new List<ModelObject>();

        public static void Close() => Objects = null;

        public bool GetConnectionStatus() => Objects != null;

        public ModelObjectSelector GetModelObjectSelector() => new ModelObjectSelector();
    }

    public class ModelObject
    {
        public ModelObject Father { get; set; }

        public bool Insert()
        {
            Model.Objects?.Add(this);
            return Model.Objects != null;
        }
    }

    public class Part : ModelObject
    {
        public ModelObjectEnumerator GetChildren() =>
            new ModelObjectEnumerator(Model.Objects.Where(child => child.Father == this));
    }

    public class Reinforcement : ModelObject
    {
    }

    public class ModelObjectSelector
    {
        public ModelObjectEnumerator GetEnumerator() => new ModelObjectEnumerator(Model.Objects);
    }

    public class ModelObjectEnumerator : IEnumerator
    {
        private readonly IEnumerator<ModelObject> objects;

        internal ModelObjectEnumerator(IEnumerable<ModelObject> objects) =>
            this.objects = objects.ToList().GetEnumerator();

        public ModelObject Current => objects.Current;

        object IEnumerator.Current => Current;

        public bool MoveNext() => objects.MoveNext();

        public void Reset() => objects.Reset();
    }
}

namespace Tekla.Structures.Model.UI
{
    public class Picker
    {
        public enum PickObjectsEnum
        {
            PICK_N_PARTS,
            PICK_N_REINFORCEMENTS
        }

        // Prints the prompt and reads one line: the places in the model, counted from 1, of the
        // picked objects. Only objects of the kind asked for can be picked; others are passed over.
        public ModelObjectEnumerator PickObjects(PickObjectsEnum type, string prompt)
        {
            Console.WriteLine(prompt);
            Type kind = type == PickObjectsEnum.PICK_N_PARTS ? typeof(Part) : typeof(Reinforcement);
            List<ModelObject> picked = new List<ModelObject>();
            foreach (string word in (Console.ReadLine() ?? "").Split(' ', StringSplitOptions.RemoveEmptyEntries))
            {
                if (int.TryParse(word, out int place) && place >= 1 && place <= Model.Objects.Count
                    && kind.IsInstanceOfType(Model.Objects[place - 1]))
                    picked.Add(Model.Objects[place - 1]);
            }
            return new ModelObjectEnumerator(picked);
        }
    }
}
