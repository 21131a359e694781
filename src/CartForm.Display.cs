using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using GarneVel;

public sealed partial class CartForm
{
	/// <summary>The till whose cart is shown (its formId); 0 while none.</summary>
	private int ownerFormId;

	private IList<Clss_Sepet> ownerItems;

	private string ownerTotal = string.Empty;

	public static CartForm Instance
	{
		get => instance;
		set => instance = value;
	}


	internal int GetOwnerFormId() => ownerFormId;

	/// <summary>Shows the cart of the till with this formId, from now on that till's.</summary>
	internal void ShowCart(int formId, IList<Clss_Sepet> items, string total)
	{
		ownerFormId = formId;
		ownerItems = items;
		ownerTotal = total;
		LoadCart();
	}

	/// <summary>The till with this id closed with no till left to take over: the display empties.</summary>
	internal void ReleaseOwner(int formId)
	{
		if (ownerFormId != formId)
		{
			return;
		}
		ownerFormId = 0;
		ownerItems = null;
		ownerTotal = string.Empty;
		LoadCart();
	}

	private void ConfigureColumns()
	{
		cartGrid.Columns.Clear();
		AddColumn("urunAdi", "Ürün", null);
		AddColumn("adet", "Miktar", "#,0.###");
		AddColumn("fiyat", "Fiyat", "N2");
		AddColumn("tutar", "Tutar", "N2");
	}

	private void AddColumn(string property, string header, string format)
	{
		var column = new DataGridViewTextBoxColumn { Name = property, DataPropertyName = property, HeaderText = header };
		if (format != null)
		{
			column.DefaultCellStyle.Format = format;
			column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
		}
		cartGrid.Columns.Add(column);
	}

	/// <summary>Copies the owning till's lines into the display, with its total; empty without a till.</summary>
	private void LoadCart()
	{
		GridHelper.Refill(cartItems, ownerItems ?? Enumerable.Empty<Clss_Sepet>());
		totalLabel.Text = ownerItems == null ? string.Empty : "Toplam: " + ownerTotal;
		Text = ownerItems == null ? defaultCaption : alternateCaption;
	}

	private void ReleaseResources()
	{
		boldFont?.Dispose();
		if (instance == this)
		{
			instance = null;
		}
	}
}
