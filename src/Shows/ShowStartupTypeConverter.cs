/*
 * Builds display text for how a show starts, from a multi-binding whose first value is the startup
 * type and whose second may be a Trigger. A named trigger is described by its name. An unnamed
 * trigger is described by a format of network name, unit name and input number. That description
 * is then placed into the resource string for the matching startup type.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using ZenriVel.UI.Properties;
namespace ZenriVel.Tray.Shows {
  public sealed class ShowStartupTypeConverter : IMultiValueConverter {
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture) {
      // values[0] is cast directly, so it must be a ShowStartupType or the cast throws.
      DotNetShared.Shows.ShowStartupType showStartupType = (DotNetShared.Shows.ShowStartupType)values[0];
      string triggerDescription = null;
      Trigger trigger = values[1] as Trigger;
      if (trigger != null) {
        if (string.IsNullOrEmpty(trigger.Name)) {
          string networkName = DotNetShared.NetworkPreferences.Instance.GetLorNetName(trigger.Network);
          string unitName = DotNetShared.NetworkPreferences.UnitNameLOR(true, trigger.UnitId);
          triggerDescription = string.Format(Resources.TriggerDescriptionFormatString, networkName, unitName, trigger.InputNumber);
        } else {
          triggerDescription = trigger.Name;
        }
      }
      if (showStartupType == DotNetShared.Shows.ShowStartupType.Immediate) {
        return Resources.ShowStartup_Immediate;
      } else if (showStartupType == DotNetShared.Shows.ShowStartupType.WaitForTrigger) {
        // A missing trigger gives an empty description in this format.
        return string.Format(Resources.ShowStartup_Trigger, triggerDescription ?? string.Empty);
      } else if (showStartupType == DotNetShared.Shows.ShowStartupType.WaitForTriggerWithBackground) {
        return string.Format(Resources.ShowStartup_TriggerWithBackground, triggerDescription);
      } else {
        throw new NotImplementedException();
      }
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) {
      throw new NotImplementedException();
    }
  }
}
