/*
 * Gives names to lists of the clinical-pathway types reached through the LANNEVELClinicalPathway
 * alias. These cover pathways, phases, questions, evaluation items and results, patient pathway
 * status, unit item groups, unit items, attribute items and common reasons, with separate instance
 * lists for pathways, phases, unit item groups and unit items. Each class only subclasses List<T>
 * with an empty constructor, so ordering, nulls and duplicates follow List<T>, and no class checks
 * that items belong together.
 */
using System.Collections.Generic;
using System.ServiceModel;
using EMRS.DataModel;
using LANNEVELClinicalPathway = NorbeLio.IHDExtended.IHDClinicalPathway;

namespace NorbeLio.LANNEVELExtended
{
    #region 临床路径
    public class PathwayList : List<LANNEVELClinicalPathway.Pathway>
    {
        public PathwayList()
        {
        }
    }

    public class PathwayInstanceList : List<LANNEVELClinicalPathway.PathwayInstance>
    {
        public PathwayInstanceList()
        {
        }
    }

    public class PhaseList : List<LANNEVELClinicalPathway.Phase>
    {
        public PhaseList()
        {
        }
    }

    /// <summary>
    /// 评估/询问条目 集合类
    /// </summary>
    public class QuestionList : List<LANNEVELClinicalPathway.Question>
    {
        public QuestionList()
        {
        }
    }

    /// <summary>
    /// 评估项集合类
    /// </summary>
    public class EvaluationItemList : List<LANNEVELClinicalPathway.EvaluationItem>
    {
        public EvaluationItemList()
        {
        }
    }
    /// <summary>
    /// 评估项结果集合类
    /// </summary>
    public class EvaluationResultList : List<LANNEVELClinicalPathway.EvaluationResult>
    {
        public EvaluationResultList()
        {
        }
    }
    /// <summary>
    /// PhaseInstanceList is kept apart from PhaseList because its element type is PhaseInstance
    /// rather than Phase, so neither list accepts the other's items.
    /// </summary>
    public class PhaseInstanceList : List<LANNEVELClinicalPathway.PhaseInstance>
    {
        public PhaseInstanceList()
        {
        }
    }

    /// <summary>
    /// 患者临床路径状态 集合类
    /// </summary>
    public class PatientPathwayStatusList : List<LANNEVELClinicalPathway.PatientPathwayStatus>
    {
        public PatientPathwayStatusList()
        {
        }
    }
    /// <summary>
    /// 单元组信息 集合类
    /// </summary>
    public class UnitItemGroupList : List<LANNEVELClinicalPathway.UnitItemGroup>
    {
        public UnitItemGroupList()
        {
        }
    }
    /// <summary>
    /// 单元组 实例 集合类
    /// </summary>
    public class UnitItemGroupInstanceList : List<LANNEVELClinicalPathway.UnitItemGroupInstance>
    {
        public UnitItemGroupInstanceList()
        {
        }
    }
    /// <summary>
    /// 单元项信息 集合类
    /// </summary>
    public class UnitItemList : List<LANNEVELClinicalPathway.UnitItem>
    {
        public UnitItemList()
        {
        }
    }
    /// <summary>
    /// 单元项 实例 集合类
    /// </summary>
    public class UnitItemInstanceList : List<LANNEVELClinicalPathway.UnitItemInstance>
    {
        public UnitItemInstanceList()
        {
        }
    }
    /// <summary>
    /// 属性项信息 集合类
    /// </summary>
    public class AttrItemList : List<LANNEVELClinicalPathway.AttrItem>
    {
        public AttrItemList()
        {
        }
    }
    /// <summary>
    /// 常用说明 集合类
    /// </summary>
    public class CommonReasonList : List<LANNEVELClinicalPathway.CommonReason>
    {
        /// <summary>
        /// Like the other lists, it adds nothing to List&lt;T&gt;, and a new instance starts empty.
        /// </summary>
        public CommonReasonList()
        {
        }
    }
    #endregion
}
