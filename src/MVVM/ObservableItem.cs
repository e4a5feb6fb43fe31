using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace Common.MVVM
{
    /// <summary>
    /// Base of the view models: tells the bindings which property has changed.
    /// </summary>
    public abstract class ObservableItem : INotifyPropertyChanged
    {
        #region Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Methods

        /// <summary>
        /// Raises PropertyChanged with the name of the property that the lambda reads, as in
        /// RaisePropertyChanged(() => Version).
        /// </summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            string propertyName = ((MemberExpression)propertyExpression.Body).Member.Name;
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
