// Stand-in for the engine's models (Core.Graphics.Model): the bones and named meshes of a model,
// read from a ".model" file (<Model><Bone Name= Parent= /><Mesh Name= Bone= /></Model>); no geometry.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Core.Graphics
{
    public class Model
    {
        public List<ModelBone> Bones { get; } = new List<ModelBone>();

        public List<ModelMesh> Meshes { get; } = new List<ModelMesh>();

        public ModelBone RootBone => Bones.Count > 0 ? Bones[0] : null;

        public static Model Load(Stream stream)
        {
            var model = new Model();
            XElement root = XElement.Load(stream);
            foreach (XElement bone in root.Elements("Bone"))
            {
                string parent = (string)bone.Attribute("Parent");
                model.Bones.Add(new ModelBone { Name = (string)bone.Attribute("Name"), Index = model.Bones.Count, ParentBone = parent == null ? null : model.FindBone(parent, true) });
            }
            foreach (XElement mesh in root.Elements("Mesh"))
            {
                model.Meshes.Add(new ModelMesh { Name = (string)mesh.Attribute("Name"), ParentBone = model.FindBone((string)mesh.Attribute("Bone"), true) });
            }
            return model;
        }

        public ModelBone FindBone(string name, bool throwIfNotFound)
        {
            return Bones.FirstOrDefault(b => b.Name == name) ?? (throwIfNotFound ? throw new InvalidOperationException($"Bone \"{name}\" not found.") : null);
        }

        public ModelMesh FindMesh(string name, bool throwIfNotFound)
        {
            return Meshes.FirstOrDefault(m => m.Name == name) ?? (throwIfNotFound ? throw new InvalidOperationException($"Mesh \"{name}\" not found.") : null);
        }
    }

    public class ModelBone
    {
        public string Name;

        public int Index;

        public ModelBone ParentBone;

        public Matrix Transform = Matrix.Identity;
    }

    public class ModelMesh
    {
        public string Name;

        public ModelBone ParentBone;
    }
}
