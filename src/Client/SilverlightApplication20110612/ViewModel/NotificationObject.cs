using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace SilverlightApplication20110612.ViewModel
{
    /// <summary>
    /// Base of the view models: raises PropertyChanged for the property that the expression names,
    /// so bindings to it refresh.
    /// </summary>
    public abstract class NotificationObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(((MemberExpression)propertyExpression.Body).Member.Name));
        }
    }
}
