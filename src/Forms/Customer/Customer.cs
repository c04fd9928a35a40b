/*
 * Partial form whose constructor only calls InitializeComponent; everything else comes from
 * BaseFormObject.
 */
namespace calleZo.Forms.Customer
{
    public partial class Customer : calleZo.Forms.Base.BaseFormObject
    {
        public Customer()
        {
            InitializeComponent();
        }
    }
}
