/*
 * Describes a triggered skill: the seat, the skill id, string parameters and a callback, all set
 * after construction.
 */
using System;
using System.Collections.Generic;

namespace UIData
{
    class TriggerSkillData : DataBase
    {
        public TriggerSkillData()
        {
        }

        public int SeatId { get; set; }
        public int SkillId { get; set; }
        public List<string> Params { get; set; }
        public Action Cb { get; set; }
    }
}
