// Stand-in for Android's android.os.Parcel: strings read back in the order written.
package android.os;

import java.util.ArrayList;
import java.util.List;

public final class Parcel {
	private final List<String> values = new ArrayList<> ();
	private int position;

	private Parcel () {}

	public static Parcel obtain () {
		return new Parcel ();
	}

	public void writeString (String value) {
		if (position < values.size ())
			values.set (position, value);
		else
			values.add (value);
		position++;
	}

	public String readString () {
		return values.get (position++);
	}

	public void setDataPosition (int position) {
		this.position = position;
	}
}
