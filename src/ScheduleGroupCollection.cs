/*
 * Makes the schedule-group collection a concrete, serializable type that adds no members of its
 * own. ScheduleGroupCollectionBase binds it to the SCHEDGRP table, keyed on CODE.
 */
using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.AssetManagement {
    #region ScheduleGroupCollection Component
    [Serializable]
    public class ScheduleGroupCollection : ScheduleGroupCollectionBase, IScheduleGroupCollection {
        #region Constructors

        public ScheduleGroupCollection() : base() {
        }
        /// <summary>
        /// Deserialization constructor; the base repeats the table, key and default setup that the
        /// parameterless constructor runs.
        /// </summary>
        public ScheduleGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) {
        }

        #endregion

        #region Private callbacks, Init and Dispose

        #endregion

        #region Public properties

        #endregion
    }
    #endregion
}
