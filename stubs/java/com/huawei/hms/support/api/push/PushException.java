// Stand-in for the SDK exception of this name, whose archive can't be had: the constructors that the binding calls.
package com.huawei.hms.support.api.push;

public class PushException extends RuntimeException {
	public PushException() {
	}

	public PushException(String message) {
		super(message);
	}

	public PushException(String message, Throwable cause) {
		super(message, cause);
	}

	public PushException(Throwable cause) {
		super(cause);
	}
}
