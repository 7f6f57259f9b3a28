/*
 * Stores per-vertex skinning data as four slots, each pairing a bone index with a weight. An empty
 * slot holds bone index -1 and weight 0. Weights are added by replacing the weakest slot. Sort,
 * Trim or TrimBoneCount, and Normalize then reduce a binding to its strongest influences.
 * VerifyBoneIndexes and BoneRemoved keep the stored indices consistent with a MeshX's bone list as
 * bones are validated or removed.
 */
using System;
using Elements.Core;
using Newtonsoft.Json;
using Renderite.Shared;
using Elements.Assets;

namespace Elements.Assets;

public partial struct BoneBinding
{
    public int boneIndex0;
    public int boneIndex1;
    public int boneIndex2;
    public int boneIndex3;

    public float weight0;
    public float weight1;
    public float weight2;
    public float weight3;


    /// <summary>
    /// Every slot is unused here: index -1 marks no bone, and weight 0 makes AddBone treat the slot
    /// as the weakest.
    /// </summary>
    public static BoneBinding Empty => new BoneBinding()
    {
        boneIndex0 = -1,
        boneIndex1 = -1,
        boneIndex2 = -1,
        boneIndex3 = -1,
        weight0 = 0f,
        weight1 = 0f,
        weight2 = 0f,
        weight3 = 0f,
    };

    public float TotalWeight => weight0 + weight1 + weight2 + weight3;

    public BoneWeight this[int index]
    {
        get
        {
            return index switch
            {
                0 => new BoneWeight(weight0, boneIndex0),
                1 => new BoneWeight(weight1, boneIndex1),
                2 => new BoneWeight(weight2, boneIndex2),
                3 => new BoneWeight(weight3, boneIndex3),
                _ => throw new ArgumentOutOfRangeException(nameof(index)),
            };
        }
        // Unlike the getter, the setter ignores an out-of-range index without throwing.
        set
        {
            switch (index)
            {
                case 0:
                    weight0 = value.weight;
                    boneIndex0 = value.boneIndex;
                    break;
                case 1:
                    weight1 = value.weight;
                    boneIndex1 = value.boneIndex;
                    break;
                case 2:
                    weight2 = value.weight;
                    boneIndex2 = value.boneIndex;
                    break;
                case 3:
                    weight3 = value.weight;
                    boneIndex3 = value.boneIndex;
                    break;
            }
        }
    }

    /// <summary>
    /// Only strictly positive weights count, whatever the bone indices hold.
    /// </summary>
    public int ActiveBoneCount
    {
        get
        {
            int bones = 0;
            if (weight0 > 0)
                bones++;
            if (weight1 > 0)
                bones++;
            if (weight2 > 0)
                bones++;
            if (weight3 > 0)
                bones++;

            return bones;
        }
    }

    public int4 PackedIndicies => new int4(boneIndex0, boneIndex1, boneIndex2, boneIndex3);
    public float4 PackedWeights => new float4(weight0, weight1, weight2, weight3);

    public int GetBoneIndex(int index) => index switch
    {
        0 => boneIndex0,
        1 => boneIndex1,
        2 => boneIndex2,
        3 => boneIndex3,
        _ => throw new ArgumentOutOfRangeException(nameof(index)),
    };

    /// <summary>
    /// Returns the first matching slot. Searching for -1 therefore finds the first empty slot.
    /// </summary>
    public int FindBindingIndexForBone(int boneIndex)
    {
        if (boneIndex0 == boneIndex) return 0;
        if (boneIndex1 == boneIndex) return 1;
        if (boneIndex2 == boneIndex) return 2;
        if (boneIndex3 == boneIndex) return 3;

        return -1;
    }


    public void SetBoneIndex(int index, int boneIndex)
    {
        switch (index)
        {
            case 0:

                boneIndex0 = boneIndex;
                break;
            case 1:
                boneIndex1 = boneIndex;
                break;
            case 2:
                boneIndex2 = boneIndex;
                break;
            case 3:
                boneIndex3 = boneIndex;
                break;
            default:
                throw new ArgumentOutOfRangeException(nameof(index));
        }
    }
    public int AddBone(Bone bone, float weight)
    {
        return AddBone(bone.Index, weight);
    }

    /// <summary>
    /// Finds the slot with the smallest weight, taking the lowest slot on ties because the
    /// comparison is strict. The new bone replaces that slot only if its weight is strictly
    /// greater. Example: with weights 0.5, 0.2, 0.2, 0.1, adding 0.3 overwrites slot 3 and returns
    /// 3, while adding 0.1 returns -1 and changes nothing. Empty slots have weight 0, so any
    /// positive weight fills the first empty slot.
    /// </summary>
    public int AddBone(int index, float weight)
    {
        int weakestIndex = -1;
        float weakestWeight = float.MaxValue;
        for (int i = 0; i < 4; i++)
        {
            var w = GetWeight(i);
            if (w < weakestWeight)
            {
                weakestWeight = w;
                weakestIndex = i;
            }
        }
        

        if (weight > weakestWeight)
        {
            SetBinding(weakestIndex, index, weight);
            return weakestIndex;// we set the one we replaced here
        }
        return -1; //couldn't add it, don't want to
    }

    /// <summary>
    /// Bubble sort into descending weight order, repeated until a pass makes no swap. Each pair is
    /// rewritten on every pass, swapped or not. Equal weights are never swapped, so their relative
    /// order is kept.
    /// </summary>
    public void Sort()
    {
        bool swapped;

        do
        {
            swapped = false;
            for (int i = 0; i < 3; i++)
            {
                GetBinding(i, out int boneIndexA, out float weightA);
                GetBinding(i + 1, out int boneIndexB, out float weightB);

                bool swap = weightA < weightB;

                if (swap)
                    swapped = true;

                SetBinding(swap ? i + 1 : i, boneIndexA, weightA);
                SetBinding(swap ? i : i + 1, boneIndexB, weightB);
            }
        } while (swapped);
    }


    /// <summary>
    /// Slot 0 is never cleared. From slot 1 on, the first slot whose weight is below the threshold
    /// or whose bone index is negative triggers clearing, and that slot plus all later ones are
    /// cleared. The code therefore assumes descending order, as left by Sort. Example: with weights
    /// 0.6, 0.3, 0.05, 0.2 and threshold 0.1, slots 2 and 3 are both cleared.
    /// </summary>
    public void Trim(float threshold)
    {
        bool trim = false;
        for (int i = 1; i < 4; i++)
        {
            GetBinding(i, out int boneIndex, out float weight);
            if (weight < threshold || boneIndex < 0)
                trim = true;

            if (trim)
                SetBinding(i, -1, 0);
        }
    }

    /// <summary>
    /// Keeps the first count slots. A count of 4 or more clears nothing. Since SetBinding ignores
    /// negative slots, a negative count ends up clearing all four.
    /// </summary>
    public void TrimBoneCount(int count)
    {
        for (int i = count; i < 4; i++)
        {
            SetBinding(i, -1, 0);
        }
    }
    //normalizes the data
    public void Normalize()
    {
        // Scales the weights to sum to 1, leaving bone indices untouched. Example: 0.2, 0.2, 0, 0
        // gives a scale of 2.5, producing 0.5, 0.5, 0, 0. A zero or negative total leaves the
        // weights as they are.
        float divisor = TotalWeight;

        if (divisor > 0)
        {
            float scale = 1 / divisor;

            weight0 *= scale;
            weight1 *= scale;
            weight2 *= scale;
            weight3 *= scale;
        }
    }

    /// <summary>
    /// Acts only when no slot references a bone. The given bone then gets full weight in slot 0.
    /// </summary>
    public void FillInEmpty(int boneIndex)
    {
        if (boneIndex0 < 0 && boneIndex1 < 0 && boneIndex2 < 0 && boneIndex3 < 0)
        {
            boneIndex0 = boneIndex;
            weight0 = 1;
        }
    }



    /// <summary>
    /// An invalid slot throws here, whereas SetBinding silently does nothing.
    /// </summary>
    public void GetBinding(int index, out int boneIndex, out float weight)
    {
        switch (index)
        {
            case 0:
                boneIndex = boneIndex0;
                weight = weight0;
                break;
            case 1:
                boneIndex = boneIndex1;
                weight = weight1;
                break;
            case 2:
                boneIndex = boneIndex2;
                weight = weight2;
                break;
            case 3:
                boneIndex = boneIndex3;
                weight = weight3;
                break;
            default:
                throw new Exception("Invalid index");
        }
    }
    public void SetBinding(int index, Bone bone, float weight)
    {
        SetBinding(index, bone.Index, weight);
    }

    public void SetBinding(int index, int boneIndex, float weight)
    {
        switch (index)
        {
            case 0:
                boneIndex0 = boneIndex;
                weight0 = weight;
                break;
            case 1:
                boneIndex1 = boneIndex;
                weight1 = weight;
                break;
            case 2:
                boneIndex2 = boneIndex;
                weight2 = weight;
                break;
            case 3:
                boneIndex3 = boneIndex;
                weight3 = weight;
                break;
        }
    }

    public float GetWeight(int index)
    {
        switch (index)
        {
            case 0:
                return weight0;
            case 1:
                return weight1;
            case 2:
                return weight2;
            case 3:
                return weight3;
            default:
                throw new ArgumentException("Invalid Index");
        }
    }

    /// <summary>
    /// Any index outside the mesh's bone list is cleared together with its weight, so later lookups
    /// through GetBone stay in range.
    /// </summary>
    public void VerifyBoneIndexes(MeshX meshx)
    {
        VerifyBoneIndex(meshx, ref boneIndex0, ref weight0);
        VerifyBoneIndex(meshx, ref boneIndex1, ref weight1);
        VerifyBoneIndex(meshx, ref boneIndex2, ref weight2);
        VerifyBoneIndex(meshx, ref boneIndex3, ref weight3);
    }

    public void ClearBones()
    {
        boneIndex0 = -1;
        boneIndex1 = -1;
        boneIndex2 = -1;
        boneIndex3 = -1;
        weight0 = 0;
        weight1 = 0;
        weight2 = 0;
        weight3 = 0;
    }


    /// <summary>
    /// Keeps indices aligned after a bone is deleted from the mesh list. Example: when bone 2 is
    /// removed, index 2 becomes -1, index 5 becomes 4, and index 1 stays. The cleared slot keeps
    /// its weight.
    /// </summary>
    internal void BoneRemoved(int removedIndex)
    {
        UpdateRemovedIndex(ref boneIndex0, removedIndex);
        UpdateRemovedIndex(ref boneIndex1, removedIndex);
        UpdateRemovedIndex(ref boneIndex2, removedIndex);
        UpdateRemovedIndex(ref boneIndex3, removedIndex);
    }

    private void VerifyBoneIndex(MeshX meshx, ref int index, ref float weight)
    {
        if (index < 0 || index >= meshx.bones.Count)
        {
            index = -1;
            weight = 0;
        }
    }

    private void UpdateRemovedIndex(ref int index, int removed)
    {
        if (index == removed)
        {
            index = -1;
            return;
        }
        if (index > removed)
            index -= 1;
    }

    /// <summary>
    /// Returns null for an empty slot without asking the mesh. An out-of-range slot number still
    /// throws in GetBoneIndex.
    /// </summary>
    public Bone GetBone(MeshX meshx, int bindingIndex)
    {
        int boneIndex = GetBoneIndex(bindingIndex);
        if (boneIndex < 0) return null;
        return meshx.GetBone(boneIndex);
    }

    public override string ToString()
    {
        return $"Bone 0: {boneIndex0} - {weight0}, Bone 1: {boneIndex1} - {weight1}, Bone 2: {boneIndex2} - {weight2}, Bone 3: {boneIndex3} - {weight3}";
    }
}
