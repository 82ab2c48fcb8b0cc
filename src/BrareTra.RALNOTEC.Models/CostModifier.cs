/*
 * Holds black-and-white and color cost adjustments plus a PAModifierOption, and folds them into
 * running cost totals. AddCostModifiers adds the two amounts as flat values.
 * AddPercentageModifiers instead reads the BW amount as a PAPercentageModifierOption code, gets
 * percentages from DeterminePercentageModifier and scales the totals by them. Neither add method
 * reads ModifierType, so the caller decides which one applies.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
namespace BrareTra.RALNOTEC.Models
{
    [Serializable]
    public class CostModifier
    {
        private decimal mBWModifier;
        private decimal mColorModifier;
        private PAModifierOption mModifierType;

        public CostModifier()
        {
        }

        public decimal BWModifier
        {
            get
            {
                return this.mBWModifier;
            }
            set
            {
                this.mBWModifier = value;
            }
        }

        public decimal ColorModifier
        {
            get
            {
                return this.mColorModifier;
            }
            set
            {
                this.mColorModifier = value;
            }
        }

        [XmlIgnore]
        public PAModifierOption ModifierType
        {
            get
            {
                return this.mModifierType;
            }
            set
            {
                this.mModifierType = value;
            }
        }

        /// <summary>
        /// XML carries ModifierType through this int under the element ModifierType, because the
        /// enum property itself is ignored. Set accepts any int, including values with no named
        /// member; Validate flags those outside 0 to 16.
        /// </summary>
        [XmlElement("ModifierType")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int ModifierTypeSerialize
        {
            get
            {
                return (int)mModifierType;
            }
            set
            {
                this.mModifierType = (PAModifierOption)value;
            }
        }

        public CostModifier Clone()
        {
            return new CostModifier
            {
                mBWModifier = this.mBWModifier,
                mColorModifier = this.mColorModifier,
                mModifierType = this.mModifierType
            };
        }
        /// <summary>
        /// For example, BW 0.02 and color 0.10 raise bwCost by 0.02, colorCost by 0.10 and
        /// addedCosts by 0.12. Negative amounts lower all three.
        /// </summary>
        public void AddCostModifiers(ref decimal bwCost, ref decimal colorCost, ref decimal addedCosts)
        {
            bwCost += this.mBWModifier;
            colorCost += this.mColorModifier;
            addedCosts += this.mBWModifier + this.mColorModifier;
        }
        public void AddPercentageModifiers(ref decimal bwCost, ref decimal colorCost, ref decimal addedCosts)
        {
            int bwPercent = 0;
            int colorPercent = 0;
            int jobPercent = 0;

            // Adding 0.5 before the int cast rounds a non-negative BW amount to the nearest whole
            // number, so 2.6 selects the option whose integer value is 3. ColorModifier plays no
            // part in percentage mode.
            DeterminePercentageModifier(
       (PAPercentageModifierOption)(int)((double)this.mBWModifier + 0.5),
       ref bwPercent,
              ref colorPercent,
              ref jobPercent);

            // A percentage of 0 leaves the cost unchanged rather than zeroing it. Otherwise the
            // cost becomes that share of itself, so 10 at 50 becomes 5.
            if (bwPercent > 0)
            {
                bwCost = bwCost * bwPercent / 100m;
            }
            if (colorPercent > 0)
            {
                colorCost = colorCost * colorPercent / 100m;
            }
            // Likewise, addedCosts of 0.12 at 25 becomes 0.03.
            if (jobPercent > 0)
            {
                addedCosts *= jobPercent;
                addedCosts /= 100m;
            }
        }
        /// <summary>
        /// Writes only the percentages its matched case names and leaves the rest as passed in. An
        /// option that matches no case writes nothing, which AddPercentageModifiers treats as no
        /// change because it starts all three at 0.
        /// </summary>
        public void DeterminePercentageModifier(PAPercentageModifierOption percentageOption, ref int bwPercent, ref int colorPercent, ref int jobPercent)
        {
            switch (percentageOption)
            {
                case PAPercentageModifierOption.BW_50:
                    bwPercent = 50;
                    break;
                case PAPercentageModifierOption.BW_25:
                    bwPercent = 25;
                    break;
                case PAPercentageModifierOption.Job_50:
                    jobPercent = 50;
                    break;
                case PAPercentageModifierOption.Job_25:
                    jobPercent = 25;
                    break;
                case PAPercentageModifierOption.BW_50_Color_50:
                    bwPercent = 50;
                    colorPercent = 50;
                    break;
                case PAPercentageModifierOption.BW_25_Color_25:
                    bwPercent = 25;
                    colorPercent = 25;
                    break;
                case PAPercentageModifierOption.Job_50_BW_50_Color_50:
                    jobPercent = 50;
                    bwPercent = 50;
                    colorPercent = 50;
                    break;
                case PAPercentageModifierOption.Job_25_BW_25_Color_25:
                    jobPercent = 25;
                    bwPercent = 25;
                    colorPercent = 25;
                    break;
            }
        }

        public ValidateResult Validate()
        {
            ValidateResult result = new ValidateResult();
            if ((int)this.mModifierType < 0 || (int)this.mModifierType > 16)
            {
                result.Add("Modifier Type", "Modifier Type", ValidateTopics.Contain, ValidateStatus.Error, this.mModifierType.ToString());
            }
            // Together the two ranges cover codes 5 through 16, and those codes require a BW
            // amount from 0 to 100 inclusive. ColorModifier is not range-checked in any branch.
            if ((int)this.mModifierType >= 5 && (int)this.mModifierType <= 8 || (int)this.mModifierType >= 9 && (int)this.mModifierType <= 16)
            {
                if (this.mBWModifier < 0)
                {
                    result.Add("B&W Modifier", "B&W Modifier", ValidateTopics.Less, ValidateStatus.Error, this.mBWModifier.ToString());
                }
                if (this.mBWModifier > 100)
                {
                    result.Add("B&W Modifier", "B&W Modifier", ValidateTopics.Greater, ValidateStatus.Error, this.mBWModifier.ToString());
                }
            }
            else if (this.mModifierType == PAModifierOption.Add_Aggregate || this.mModifierType == PAModifierOption.Add_Per_Page)
            {
                if (this.mBWModifier < Decimal.MinValue)
                {
                    result.Add("B&W Modifier", "B&W Modifier", ValidateTopics.Less, ValidateStatus.Error, this.mBWModifier.ToString());
                }
                if (this.mBWModifier > Decimal.MaxValue)
                {
                    result.Add("B&W Modifier", "B&W Modifier", ValidateTopics.Greater, ValidateStatus.Error, this.mBWModifier.ToString());
                }
            }
            return result;
        }

    }
}
