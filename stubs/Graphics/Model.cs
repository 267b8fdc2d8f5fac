// Stand-in for the engine's models (Core.Graphics.Model): the bones and named meshes of a model,
// read from a ".model" file (<Model><Bone Name= Parent= /><Mesh Name= Bone= /></Model>); a mesh's
// parts carry their triangles (<Part Vertices="x y z nx ny nz u v ..." Indices="0 1 2 ..." />).
using System;
using System.Collections.Generic;
using System.Globalization;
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
                var modelMesh = new ModelMesh { Name = (string)mesh.Attribute("Name"), ParentBone = model.FindBone((string)mesh.Attribute("Bone"), true) };
                foreach (XElement part in mesh.Elements("Part"))
                {
                    float[] v = Numbers((string)part.Attribute("Vertices")).Select(n => float.Parse(n, CultureInfo.InvariantCulture)).ToArray();
                    modelMesh.MeshParts.Add(new ModelMeshPart
                    {
                        Positions = Enumerable.Range(0, v.Length / 8).Select(i => new Vector3(v[8 * i], v[8 * i + 1], v[8 * i + 2])).ToArray(),
                        Normals = Enumerable.Range(0, v.Length / 8).Select(i => new Vector3(v[8 * i + 3], v[8 * i + 4], v[8 * i + 5])).ToArray(),
                        TextureCoordinates = Enumerable.Range(0, v.Length / 8).Select(i => new Vector2(v[8 * i + 6], v[8 * i + 7])).ToArray(),
                        Indices = Numbers((string)part.Attribute("Indices")).Select(int.Parse).ToArray()
                    });
                }
                model.Meshes.Add(modelMesh);
            }
            return model;
        }

        private static string[] Numbers(string text)
        {
            return (text ?? "").Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        }

        public ModelBone FindBone(string name, bool throwIfNotFound)
        {
            return Bones.FirstOrDefault(b => b.Name == name) ?? (throwIfNotFound ? throw new InvalidOperationException($"Bone \"{name}\" not found.") : null);
        }

        public ModelMesh FindMesh(string name, bool throwIfNotFound = true)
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

        public List<ModelMeshPart> MeshParts { get; } = new List<ModelMeshPart>();
    }

    /// <summary>
    /// Triangles of a mesh: its vertices (position, normal, texture coordinates) and their indices, three a triangle.
    /// </summary>
    public class ModelMeshPart
    {
        public Vector3[] Positions;

        public Vector3[] Normals;

        public Vector2[] TextureCoordinates;

        public int[] Indices;
    }
}
