using Elements.Core;
using Renderite.Shared;

namespace Elements.Assets
{
    public static class MeshUploadHintHelper
    {
        public static void SetVertexStreamsFromMesh(this ref MeshUploadHint hint, MeshX mesh)
        {
            hint[MeshUploadHint.Flag.Positions] = true;
            hint[MeshUploadHint.Flag.Normals] = mesh.HasNormals;
            hint[MeshUploadHint.Flag.Tangents] = mesh.HasTangents;
            hint[MeshUploadHint.Flag.Colors] = mesh.HasColors;

            // Eight UV channels are checked; a channel counts as present only when its dimension
            // is above zero.
            for (int i = 0; i < 8; i++)
                hint[MeshUploadHint.GetUVFlag(i)] = mesh.GetUV_Dimension(i) > 0;
        }

        /// <summary>
        /// Indexes and positions are always requested; every other stream follows what the mesh
        /// actually holds.
        /// </summary>
        public static void SetFromMesh(this ref MeshUploadHint hint, MeshX mesh)
        {
            // Set before the vertex streams so a full upload always carries topology.
            hint[MeshUploadHint.Flag.Indexes] = true;
            hint.SetVertexStreamsFromMesh(mesh);
            hint[MeshUploadHint.Flag.Blendshape] = mesh.HasBlendshapes;
            hint[MeshUploadHint.Flag.BoneWeights] = mesh.BoneCount > 0;
            hint[MeshUploadHint.Flag.BonesPerVertex] = mesh.HasBoneBindings;
        }

        //ensure we have correct per vertex data flags from the mesh just in case
        public static void ResetUnusedChannels(this ref MeshUploadHint hint, MeshX mesh)
        {
            hint[MeshUploadHint.Flag.Normals] &= mesh.HasNormals; //force turn off normals if we don't have any
            hint[MeshUploadHint.Flag.Tangents] &= mesh.HasTangents; //force turn off tangents if we don't have any
            hint[MeshUploadHint.Flag.Colors] &= mesh.HasColors;

            for (int i = 0; i < 8; i++)
                hint[MeshUploadHint.GetUVFlag(i)] &= mesh.GetUV_Dimension(i) > 0;

            hint[MeshUploadHint.Flag.Blendshape] &= mesh.HasBlendshapes; //force turn off blendshapes if we don't have any
            // A mesh with no bones cannot upload weights, whatever the hint asked for.
            hint[MeshUploadHint.Flag.BoneWeights] &= mesh.BoneCount > 0;

            hint[MeshUploadHint.Flag.BonesPerVertex] &= mesh.HasBoneBindings; //force turn off bones per vertex if we don't have any
        }
    }

}
