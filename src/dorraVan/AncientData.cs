/*
 * Holds everything attached to one AncientStage: route lists by kind, enemy and boss teams, four
 * reward slots, a rare boss and buffs. The lists start empty and the other fields start null, and
 * callers fill them through the public fields.
 */
using System.Collections.Generic;

namespace dorraVan
{
    public class AncientData
    {
        AncientStage stage_;

        public List<AncientRoute> enemy_routes = new List<AncientRoute>();
        public List<AncientRoute> boss_routes = new List<AncientRoute>();
        public List<AncientRoute> rareboss_routes = new List<AncientRoute>();
        public List<AncientRoute> entry_routes = new List<AncientRoute>();
        public List<AncientRoute> treasure_routes = new List<AncientRoute>();
        public List<AncientRoute> businessman_routes = new List<AncientRoute>();

        public List<AncientEnemyTeamData> enemylist = new List<AncientEnemyTeamData>();
        public List<AncientEnemyTeamData> bosslist = new List<AncientEnemyTeamData>();

        public AncientRewardData reward1;
        public AncientRewardData reward2;
        public AncientRewardData reward3;
        public AncientRewardData reward4;

        public AncientEnemyTeamData rareboss;

        public List<AncientBuff> bufflist = new List<AncientBuff>();

        public AncientData(AncientStage stage)
        {
            stage_ = stage;
                

        }

        /// <summary>
        /// Returns 0 when the instance was built with a null stage, so 0 is the id of a stage-less
        /// instance.
        /// </summary>
        public int id
        {
            get
            {
                if (stage_ == null)
                {
                    return 0;
                }

                return stage_.id;
            }
        }

        public AncientStage stage
        {
            get { return stage_; }
        }
    }

}
